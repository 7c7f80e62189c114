/*
 * Creates empty Jet database files with ADOX and builds the schema in one of them. mkDBfile and
 * mkDB4jzip each put a file path under ConfOpt.workdir's data folder into a Jet 4.0 OLE DB
 * connection string, and let Catalog.Create write a new database file that holds no tables.
 * createTable runs a fixed list of DDL statements and one insert through the command and
 * connection that DbFunc shares. It then calls insertSample and closes that connection.
 * createTable does no work unless DbFunc.open succeeds, and each statement depends on the ones
 * before it in the list.
 */
using System;
using ADOX; 

namespace csSuido
{
    internal partial class makedbFile
    {
        /// <summary>
        /// Builds the main database file as an empty shell and adds no tables or indexes;
        /// createTable adds the schema later through DbFunc.
        /// </summary>
        public static void mkDBfile()
        {
            // The path is plain string concatenation with a fixed backslash, so a workdir of
            // C:\app gives C:\app\data\csSuido.mdb.
            String dbFileName = ConfOpt.workdir + @"\data\csSuido.mdb";
            // Jet OLEDB:Engine Type=5 selects the Jet 4.0 file format; the Microsoft.Jet.OLEDB.4.0
            // provider is available only to 32-bit processes, so a 64-bit process cannot load it
            // here.
            String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;"
                + "Data Source=" + dbFileName + ";Jet OLEDB:Engine Type=5;";

            Catalog cat = new Catalog();
            // Create both writes the file and initializes it as an empty database, so there is no
            // separate step to make the file first.
            cat.Create(strCon);
        }
        /// <summary>
        /// Creates the empty postal-code database. The steps match mkDBfile.
        /// </summary>
        public static void mkDB4jzip()
        {
            
            // The folder must already exist for Create to succeed.
            String dbFileName = ConfOpt.workdir + @"\data\jzip.mdb";
            // Only the file name differs from mkDBfile; the provider and engine type are the same,
            // so both files share one format.
            String strCon = "Provider=Microsoft.Jet.OLEDB.4.0;"
                + "Data Source=" + dbFileName + ";Jet OLEDB:Engine Type=5;";
            // Same Catalog creation as in mkDBfile. It fails the same way if the file already
            // exists.
            Catalog cat = new Catalog();
            cat.Create(strCon);
        }
        
        /// <summary>
        /// Lays down every table and index of the main schema, seeds kidocount, and then hands over
        /// to insertSample, all on one DbFunc connection.
        /// </summary>
        public static void createTable()
        {
            // Order matters: each CREATE INDEX comes after its own CREATE TABLE, and the kidocount
            // insert comes right after that table is made. The embedded \r\n pairs are only
            // whitespace to the SQL parser. WITH PRIMARY DISALLOW NULL makes an index the table's
            // primary key and rejects nulls in its columns. For example, data allows one row per
            // cstmid and 検針日, so a second row for the same customer and date fails. Tables such as
            // bomb_his, haiso and Tryokin get no index at all and accept duplicate rows. Some
            // tables get both a PrimaryKey index and a plain [id] index on the same column.
            string[] sql = {

	"CREATE TABLE [kidocount] ([cnt] INTEGER);",

	"insert into kidocount values(0);",

	"CREATE TABLE [bankgroup] (\r\n[id] INTEGER,\r\n[name] TEXT(50)\r\n);",

	"CREATE UNIQUE INDEX [Index_72CBF3D5_9AFA_4DF0] ON [bankgroup] ([id] ASC) WITH PRIMARY DISALLOW NULL;",

	"CREATE TABLE [bomb] (\r\n[整理番号] TEXT(15),\r\n[容量] SMALLINT,\r\n[記号] TEXT(10),\r\n[番号] TEXT(10),\r\n[製造] DATETIME,\r\n[検査] DATETIME,\r\n[期限] TEXT(10),\r\n[期限s] DATETIME,\r\n[location] INTEGER\r\n);",

	"CREATE UNIQUE INDEX [PrimaryKey] ON [bomb] (\r\n[整理番号] ASC,\r\n[容量] ASC\r\n) WITH PRIMARY DISALLOW NULL;",

	"CREATE TABLE [bomb_his] (\r\n[bomb] TEXT(20),\r\n[hdate] DATETIME,\r\n[name] TEXT(16)\r\n);",

	"CREATE TABLE [branch] (\r\n[bankid] INTEGER,\r\n[banknum] INTEGER,\r\n[branchnum] INTEGER,\r\n[name] TEXT(20),\r\n[kana] TEXT(20)\r\n);",

	"CREATE UNIQUE INDEX [PrimaryKey] ON [branch] (\r\n[bankid] ASC,\r\n[branchnum] ASC\r\n) WITH PRIMARY DISALLOW NULL;",

	"CREATE TABLE [comment] (\r\n[cstmid] INTEGER,\r\n[comment] TEXT(130)\r\n);",

	"CREATE UNIQUE INDEX [PrimaryKey] ON [comment] ([cstmid] ASC) WITH PRIMARY DISALLOW NULL;",

	"CREATE TABLE [cstminfo] (\r\n[cstmid] INTEGER,\r\n[name] TEXT(30),\r\n[name2] TEXT(10),\r\n[bomb] BYTE,\r\n[tel] TEXT(20),\r\n[memo1] TEXT(100),\r\n[noday] BYTE,\r\n[koza] BYTE,\r\n[k_name] TEXT(30),\r\n[kana] TEXT(30),\r\n[k_num] TEXT(30),\r\n[rank] BYTE DEFAULT 0,\r\n[each_prn_point] BYTE DEFAULT 0,\r\n[no_zan] BYTE DEFAULT 0,\r\n[otherItem] TEXT(15),\r\n[ofix1] INTEGER DEFAULT 0,\r\n[ofix2] INTEGER DEFAULT 0,\r\n[ofix3] INTEGER DEFAULT 0,\r\n[ofix4] INTEGER DEFAULT 0,\r\n[nyukin_plan_month] BYTE DEFAULT 0,\r\n[addr1] SMALLINT DEFAULT 0,\r\n[addr2] SMALLINT DEFAULT 0,\r\n[addr3] TEXT(30),\r\n[hcenter] BYTE DEFAULT 0,\r\n[code4hc] TEXT(15),\r\n[jzip] TEXT(10),\r\n[heisen] BYTE DEFAULT 0,\r\n[addr12] TEXT(50),\r\n[kensinjun] INTEGER,\r\n[meterNo] TEXT(40),\r\n[orderByPos] INTEGER,\r\n[syugoflag] INTEGER,\r\n[posCode] TEXT(40),\r\n[rank2] INTEGER\r\n);",

	"CREATE UNIQUE INDEX [PrimaryKey] ON [cstminfo] ([cstmid] ASC) WITH PRIMARY DISALLOW NULL;",

	"CREATE TABLE [data] (\r\n[cstmid] INTEGER,\r\n[検針日] DATETIME,\r\n[指針] DECIMAL(9, 1),\r\n[消費量] DECIMAL(7, 1),\r\n[平均] FLOAT DEFAULT 0,\r\n[料金] INTEGER,\r\n[配送日] DATETIME,\r\n[引渡1] TEXT(100),\r\n[引渡2] TEXT(10),\r\n[受取1] TEXT(100),\r\n[受取2] TEXT(10),\r\n[配送指針] DECIMAL(9, 1),\r\n[切指針] DECIMAL(9, 1),\r\n[予想日] DATETIME,\r\n[前月残] INTEGER,\r\n[前検針日] TEXT(5),\r\n[期間] INTEGER,\r\n[前指針] DECIMAL(9, 1),\r\n[集金日] DATETIME,\r\n[集金額] INTEGER NOT NULL DEFAULT 0,\r\n[振替日] DATETIME,\r\n[振替額] INTEGER NOT NULL DEFAULT 0,\r\n[差引残] INTEGER,\r\n[請求発行済] SMALLINT,\r\n[領収発行済] SMALLINT,\r\n[検針済] SMALLINT,\r\n[その他] INTEGER,\r\n[交換日] DATETIME,\r\n[前検針日4chng] DATETIME,\r\n[旧前指針] DECIMAL(9, 1),\r\n[旧指針] DECIMAL(9, 1),\r\n[新指針] DECIMAL(9, 1),\r\n[旧消費量] DECIMAL(7, 1),\r\n[chng] TEXT(4),\r\n[振替済日] TEXT(5),\r\n[振替済額] INTEGER,\r\n[nyukin_plan] INTEGER,\r\n[oth1] INTEGER DEFAULT 0,\r\n[oth2] INTEGER DEFAULT 0,\r\n[oth3] INTEGER DEFAULT 0,\r\n[oth4] INTEGER DEFAULT 0,\r\n[addPt] INTEGER DEFAULT 0,\r\n[prePt] INTEGER DEFAULT 0,\r\n[point] INTEGER DEFAULT 0,\r\n[lastflag] SMALLINT,\r\n[preSyohi] FLOAT,\r\n[gesui] INTEGER DEFAULT 0\r\n);",

	"CREATE UNIQUE INDEX [PrimaryKey] ON [data] (\r\n[cstmid] ASC,\r\n[検針日] ASC\r\n) WITH PRIMARY DISALLOW NULL;",

	"CREATE TABLE [haiso] (\r\n[cstmid] INTEGER,\r\n[hdate] DATETIME,\r\n[pbomb] TEXT(60),\r\n[rbomb] TEXT(60),\r\n[hmeter] FLOAT DEFAULT 0,\r\n[rometer] FLOAT DEFAULT 0,\r\n[rodate] DATETIME\r\n);",

	"CREATE TABLE [haiso_center] (\r\n[id] BYTE,\r\n[hcName] TEXT(30)\r\n);",

	"CREATE TABLE [juryosya] (\r\n[code] SMALLINT,\r\n[name] TEXT(20)\r\n);",

	"CREATE UNIQUE INDEX [PrimaryKey] ON [juryosya] ([code] ASC) WITH PRIMARY DISALLOW NULL;",

	"CREATE TABLE [maker] (\r\n[code] SMALLINT,\r\n[name] TEXT(20),\r\n[jun] SMALLINT\r\n);",

	"CREATE UNIQUE INDEX [PrimaryKey] ON [maker] ([code] ASC) WITH PRIMARY DISALLOW NULL;",

	"CREATE TABLE [MareaTanto] (\r\n[id] BYTE,\r\n[item0] TEXT(30),\r\n[item1] TEXT(30),\r\n[item2] TEXT(30),\r\n[item3] TEXT(30),\r\n[item4] TEXT(30),\r\n[item5] TEXT(30),\r\n[item6] TEXT(30),\r\n[item7] TEXT(30),\r\n[item8] TEXT(30),\r\n[item9] TEXT(30),\r\n[item10] TEXT(30)\r\n);",

	"CREATE TABLE [Mginko] (\r\n[id] BYTE,\r\n[銀行名] TEXT(50),\r\n[振替日] DATETIME,\r\n[銀行番号] SMALLINT,\r\n[銀行名半角カナ] TEXT(20),\r\n[口座名] TEXT(30),\r\n[口座名半角カナ] TEXT(40),\r\n[口座番号] TEXT(20),\r\n[事業主番号] TEXT(20),\r\n[FDFile名] TEXT(20),\r\n[kouiki] INTEGER,\r\n[nokouiki] INTEGER DEFAULT 0,\r\n[kaigyo] INTEGER DEFAULT 0,\r\n[endoffile] INTEGER DEFAULT 0\r\n);",

	"CREATE UNIQUE INDEX [PrimaryKey] ON [Mginko] ([id] ASC) WITH PRIMARY DISALLOW NULL;",

	"CREATE TABLE [MkaniGas] (\r\n[id] BYTE DEFAULT 0,\r\n[kihon1] FLOAT DEFAULT 0,\r\n[kihon2] FLOAT DEFAULT 0,\r\n[kihon3] FLOAT DEFAULT 0,\r\n[tanka1] FLOAT DEFAULT 0,\r\n[tanka2] FLOAT DEFAULT 0,\r\n[tanka3] FLOAT DEFAULT 0,\r\n[tyosei] FLOAT DEFAULT 0,\r\n[改定年月日] DATETIME\r\n);",

	"CREATE UNIQUE INDEX [PrimaryKey] ON [MkaniGas] ([id] ASC) WITH PRIMARY DISALLOW NULL;",
	"CREATE INDEX [id] ON [MkaniGas] ([id] ASC);",

	"CREATE TABLE [Moptions] (\r\n[id] BYTE DEFAULT 0,\r\n[cstm_keta] INTEGER DEFAULT 0,\r\n[bu_drive] TEXT(5),\r\n[zdrive] TEXT(5),\r\n[tax] FLOAT DEFAULT 0,\r\n[bill_trns_omit] TEXT(50),\r\n[jpost] INTEGER DEFAULT 0,\r\n[print_point] TEXT(50),\r\n[calc_point] TEXT(50),\r\n[per_point] INTEGER DEFAULT 0,\r\n[yobi_zan_of_ippon] FLOAT DEFAULT 0,\r\n[plan_days] INTEGER DEFAULT 0,\r\n[nengo_kanzan] INTEGER DEFAULT 0,\r\n[pre_syohi_prn] TEXT(50),\r\n[print_other] TEXT(50),\r\n[nyukin_plan_month] TEXT(50),\r\n[winfontindex] BYTE DEFAULT 0,\r\n[holdDataYear] BYTE DEFAULT 0,\r\n[holdHisYear] BYTE DEFAULT 0,\r\n[genryo_tyosei] BYTE DEFAULT 0,\r\n[tyosei_prn] BYTE DEFAULT 0,\r\n[tyosei_gaku] FLOAT DEFAULT 0,\r\n[tyosei_yokoku] FLOAT DEFAULT 0,\r\n[smpl_deleted] BYTE DEFAULT 0,\r\n[orderByPos] INTEGER DEFAULT 0,\r\n[kihonJuryo] INTEGER DEFAULT 0,\r\n[syokai] INTEGER DEFAULT 0,\r\n[tansyuku] INTEGER DEFAULT 0,\r\n[wareki] INTEGER DEFAULT 0,\r\n[omitDays] INTEGER DEFAULT 0\r\n);",

	"CREATE UNIQUE INDEX [PrimaryKey] ON [Moptions] ([id] ASC) WITH PRIMARY DISALLOW NULL;",
	"CREATE INDEX [id] ON [Moptions] ([id] ASC);",

	"CREATE TABLE [Mround] (\r\n[id] BYTE,\r\n[round2] TEXT(10)\r\n);",

	"CREATE TABLE [Mryokinsyubetu] (\r\n[rank] BYTE,\r\n[料金種別] TEXT(10),\r\n[十円単位] BYTE,\r\n[四捨五入] BYTE,\r\n[基本料金] FLOAT,\r\n[tyosei_each] BYTE,\r\n[改定年月日] DATETIME\r\n);",

	"CREATE TABLE [Mryokinsyubetu2] (\r\n[rank] BYTE,\r\n[料金種別] TEXT(10),\r\n[十円単位] BYTE,\r\n[四捨五入] BYTE,\r\n[基本料金] FLOAT,\r\n[tyosei_each] BYTE,\r\n[改定年月日] DATETIME\r\n);",

	"CREATE TABLE [Munit] (\r\n[id] BYTE,\r\n[round10] TEXT(10)\r\n);",

	"CREATE TABLE [MyagoOthItem] (\r\n[id] BYTE,\r\n[yago1] TEXT(50),\r\n[yago2] TEXT(50),\r\n[yago3] TEXT(50),\r\n[yago4] TEXT(50),\r\n[yago5] TEXT(50),\r\n[oth1] TEXT(15),\r\n[oth2] TEXT(15),\r\n[oth3] TEXT(15),\r\n[oth4] TEXT(15)\r\n);",

	"CREATE TABLE [Myoki] (\r\n[kg] SMALLINT,\r\n[alp] TEXT(5),\r\n[m3] REAL\r\n);",

	"CREATE TABLE [M前月残の省略] (\r\n[id] BYTE DEFAULT 0,\r\n[前月残の省略] TEXT(50)\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [M前月残の省略] ([id] ASC) WITH PRIMARY DISALLOW NULL;",

	"CREATE TABLE [M単位] (\r\n[id] BYTE DEFAULT 0,\r\n[round10] TEXT(10)\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [M単位] ([id] ASC) WITH PRIMARY DISALLOW NULL;",
	"CREATE INDEX [id] ON [M単位] ([id] ASC);",

	"CREATE TABLE [M四捨五入] (\r\n[id] BYTE DEFAULT 0,\r\n[round2] TEXT(10)\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [M四捨五入] ([id] ASC) WITH PRIMARY DISALLOW NULL;",
	"CREATE INDEX [id] ON [M四捨五入] ([id] ASC);",
	
	"CREATE TABLE [M地区担当] (\r\n[id] BYTE DEFAULT 0,\r\n[item0] TEXT(30),\r\n[item1] TEXT(30),\r\n[item2] TEXT(30),\r\n[item3] TEXT(30),\r\n[item4] TEXT(30),\r\n[item5] TEXT(30),\r\n[item6] TEXT(30),\r\n[item7] TEXT(30),\r\n[item8] TEXT(30),\r\n[item9] TEXT(30),\r\n[item10] TEXT(30)\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [M地区担当] ([id] ASC) WITH PRIMARY DISALLOW NULL;",
	"CREATE INDEX [id] ON [M地区担当] ([id] ASC);",
	
	"CREATE TABLE [M容器] (\r\n[kg] SMALLINT DEFAULT 0,\r\n[alp] TEXT(5),\r\n[m3] REAL DEFAULT 0\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [M容器] ([kg] ASC) WITH PRIMARY DISALLOW NULL;",
	
	"CREATE TABLE [M屋号OthItem] (\r\n[id] BYTE DEFAULT 0,\r\n[yago1] TEXT(50),\r\n[yago2] TEXT(50),\r\n[yago3] TEXT(50),\r\n[yago4] TEXT(50),\r\n[yago5] TEXT(50),\r\n[oth1] TEXT(15),\r\n[oth2] TEXT(15),\r\n[oth3] TEXT(15),\r\n[oth4] TEXT(15)\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [M屋号OthItem] ([id] ASC) WITH PRIMARY DISALLOW NULL;",
	"CREATE INDEX [id] ON [M屋号OthItem] ([id] ASC);",
	
	"CREATE TABLE [M料金種別] (\r\n[rank] BYTE DEFAULT 0,\r\n[料金種別] TEXT(10),\r\n[十円単位] BYTE DEFAULT 0,\r\n[四捨五入] BYTE DEFAULT 0,\r\n[基本料金] FLOAT DEFAULT 0,\r\n[tyosei_each] BYTE NOT NULL DEFAULT 0,\r\n[改定年月日] DATETIME\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [M料金種別] ([rank] ASC) WITH PRIMARY DISALLOW NULL;",
	"CREATE INDEX [id] ON [M料金種別] ([rank] ASC);",
	
	"CREATE TABLE [M設定点検項目名] (\r\n[id] BYTE DEFAULT 0,\r\n[点検項目名] TEXT(20)\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [M設定点検項目名] ([id] ASC) WITH PRIMARY DISALLOW NULL;",
	"CREATE INDEX [id] ON [M設定点検項目名] ([id] ASC);",
	
	"CREATE TABLE [M銀行] (\r\n[id] BYTE DEFAULT 0,\r\n[銀行名] TEXT(50),\r\n[振替日] DATETIME,\r\n[銀行番号] SMALLINT DEFAULT 0,\r\n[銀行名半角カナ] TEXT(20),\r\n[口座名] TEXT(30),\r\n[口座名半角カナ] TEXT(40),\r\n[口座番号] TEXT(20),\r\n[事業主番号] TEXT(20) DEFAULT 0,\r\n[FDFile名] TEXT(20),\r\n[kouiki] INTEGER DEFAULT 0\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [M銀行] ([id] ASC) WITH PRIMARY DISALLOW NULL;",
	"CREATE INDEX [bankid] ON [M銀行] ([id] ASC);",
	"CREATE INDEX [事業主番号] ON [M銀行] ([事業主番号] ASC);",
	"CREATE INDEX [口座番号] ON [M銀行] ([口座番号] ASC);",
	"CREATE INDEX [銀行番号] ON [M銀行] ([振替日] ASC);",
	"CREATE INDEX [銀行番号1] ON [M銀行] ([銀行番号] ASC);",
	
	"CREATE TABLE [other1] (\r\n[cstmid] INTEGER,\r\n[odate] DATETIME,\r\n[oth1] INTEGER\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [other1] (\r\n[cstmid] ASC,\r\n[odate] ASC\r\n) WITH PRIMARY DISALLOW NULL;",
	
	"CREATE TABLE [other2] (\r\n[cstmid] INTEGER,\r\n[odate] DATETIME,\r\n[oth2] INTEGER\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [other2] (\r\n[cstmid] ASC,\r\n[odate] ASC\r\n) WITH PRIMARY DISALLOW NULL;",
	
	"CREATE TABLE [other3] (\r\n[cstmid] INTEGER,\r\n[odate] DATETIME,\r\n[oth3] INTEGER\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [other3] (\r\n[cstmid] ASC,\r\n[odate] ASC\r\n) WITH PRIMARY DISALLOW NULL;",
	
	"CREATE TABLE [other4] (\r\n[cstmid] INTEGER,\r\n[odate] DATETIME,\r\n[oth4] INTEGER\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [other4] (\r\n[cstmid] ASC,\r\n[odate] ASC\r\n) WITH PRIMARY DISALLOW NULL;",
	
	"CREATE TABLE [pre_jusyo1] (\r\n[code] SMALLINT,\r\n[jusyo] TEXT(30)\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [pre_jusyo1] ([code] ASC) WITH PRIMARY DISALLOW NULL;",
	
	"CREATE TABLE [pre_jusyo2] (\r\n[city] INTEGER DEFAULT 0,\r\n[code] INTEGER,\r\n[jusyo] TEXT(30),\r\n[jun] SMALLINT\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [pre_jusyo2] (\r\n[city] ASC,\r\n[code] ASC\r\n) WITH PRIMARY DISALLOW NULL;",
	
	"CREATE TABLE [syugo] (\r\n[syugoID] INTEGER,\r\n[name] TEXT(50),\r\n[name2] TEXT(20),\r\n[cstm1] INTEGER,\r\n[cstm2] INTEGER,\r\n[syohiVol] FLOAT DEFAULT 0,\r\n[yobiVol] FLOAT DEFAULT 0,\r\n[guess] FLOAT DEFAULT 0,\r\n[hdate] DATETIME,\r\n[rodate] DATETIME\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [syugo] ([syugoID] ASC) WITH PRIMARY DISALLOW NULL;",
	
	"CREATE TABLE [Tarea] (\r\n[id] INTEGER NOT NULL,\r\n[headnum] INTEGER NOT NULL DEFAULT 0,\r\n[name] TEXT(30)\r\n);",
	"CREATE UNIQUE INDEX [Index_4B11A09B_C327_4DAA] ON [Tarea] ([id] ASC) WITH PRIMARY DISALLOW NULL;",
	
	"CREATE TABLE [tenken] (\r\n[cstmid] INTEGER,\r\n[tdate] DATETIME,\r\n[t0] SMALLINT,\r\n[t1] SMALLINT,\r\n[t2] SMALLINT,\r\n[t3] SMALLINT,\r\n[t4] SMALLINT,\r\n[t5] SMALLINT,\r\n[t6] SMALLINT,\r\n[t7] SMALLINT,\r\n[t8] SMALLINT,\r\n[t9] SMALLINT,\r\n[lastflag] SMALLINT\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [tenken] (\r\n[cstmid] ASC,\r\n[tdate] ASC\r\n) WITH PRIMARY DISALLOW NULL;",
	
	"CREATE TABLE [Tryokin] (\r\n[rank] BYTE,\r\n[index] BYTE,\r\n[rateAry] REAL,\r\n[tanka] FLOAT\r\n);",
	
	"CREATE TABLE [Tryokin2] (\r\n[rank] BYTE,\r\n[index] BYTE,\r\n[rateAry] REAL,\r\n[tanka] FLOAT\r\n);",
	
	"CREATE TABLE [T料金] (\r\n[rank] BYTE DEFAULT 0,\r\n[index] BYTE DEFAULT 0,\r\n[rateAry] REAL DEFAULT 0,\r\n[tanka] FLOAT DEFAULT 0\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [T料金] (\r\n[rank] ASC,\r\n[index] ASC\r\n) WITH PRIMARY DISALLOW NULL;",
	"CREATE INDEX [id] ON [T料金] ([rank] ASC);",
	
	"CREATE TABLE [yobi] (\r\n[cstmid] INTEGER,\r\n[siyo] TEXT(100),\r\n[yobi] TEXT(100),\r\n[yobizan] FLOAT DEFAULT 0\r\n);",
	"CREATE UNIQUE INDEX [PrimaryKey] ON [yobi] ([cstmid] ASC) WITH PRIMARY DISALLOW NULL;"
	
			};
           
            // When open fails the method returns quietly: no statement runs, insertSample is not
            // called, and the caller gets no exception or result to tell it so.
            if (!(DbFunc.open()))
                return;

            // There is no catch, so a failing statement's exception still reaches the caller after
            // close runs. No transaction is used, so tables created before the failure stay in the
            // file. Running createTable a second time on the same file stops at the first CREATE
            // TABLE, because kidocount already exists.
            try
            {
                // Statements run one per ExecuteNonQuery because Jet runs only a single SQL
                // statement per command text, so the whole list cannot be sent as one batch.
                foreach (string query in sql)
                {
                    // The shared DbFunc.cmd is reused for every statement; only its CommandText
                    // changes, and after the loop it still holds the last index statement.
                    DbFunc.cmd.CommandText = query;
                    // An exception here also skips insertSample; the connection is still closed.
                    DbFunc.cmd.ExecuteNonQuery();
                }
                // Reached only after every statement above has succeeded, so insertSample can rely
                // on all tables and indexes existing, and it runs while DbFunc's connection is
                // still open.
                insertSample();
            }
            finally
            {
                // This runs whether the loop or insertSample finished or threw. It is never
                // reached when open failed, because that return comes before the try.
                DbFunc.close();
            }

        }
    }
}
