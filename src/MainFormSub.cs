/*
 * Brings an older Access (Jet) database up to the schema the rest of the program expects, and
 * offers two maintenance actions: compacting the database in place, and making a compacted,
 * scrubbed copy zipped up for debugging. checkTbl and checkTbl2 work through the shared DbFunc
 * connection, command and reader, so DbFunc.cn must be open and DbFunc.cmd bound to it. Each
 * reader is closed before the next command runs on that same command object. The upgrade finds
 * missing columns and tables through OLE DB schema tables and adds only those, so a second run on
 * an upgraded database issues no ALTER or CREATE. compressDb and mkDb4debug instead open their own
 * connection to a copy written under ConfOpt.workdir.
 */
using System;
using System.Collections.Generic; // List
using System.Data;
using System.Data.OleDb;
using JRO;
using System.IO;
using System.Windows.Forms;
using System.IO.Compression;

namespace csSuido
{
    /// <summary>
    /// Static helpers with no state of their own; database state lives in DbFunc and paths and the
    /// connection string in ConfOpt.
    /// </summary>
    public class MainFormSub
    {
        /// <summary>
        /// Makes sure every city in pre_jusyo2 has a row with code 0 and an empty jusyo. The city
        /// values are read into a list and the reader is closed first, because DbFunc.cmd is reused
        /// for the updates. For each city the update blanks jusyo on its code-0 row, and an insert
        /// runs only when the update touched no row. A city listed twice is inserted at most once,
        /// since the second pass finds the new row. A city that does not parse as int makes
        /// int.Parse throw.
        /// </summary>
        public static void checkTbl()
        {
            List<int> list = new List<int>();
            DbFunc.cmd.CommandText = "select city from pre_jusyo2 order by city";
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            while (DbFunc.reader.Read())
            {
                list.Add(int.Parse(DbFunc.reader[0].ToString()));
            }
            DbFunc.reader.Close();

            foreach (int i in list)
            {
                DbFunc.cmd.CommandText = "update pre_jusyo2 set jusyo='' where code=0 and city=" + i.ToString();
                if (DbFunc.cmd.ExecuteNonQuery() == 0)
                {
                    // Values are positional: the city goes in the first column, 0 in the second
                    // and an empty string in the third. This must stay in step with the table's
                    // column order so the new row matches the update's code=0 and city condition
                    // on later runs.
                    DbFunc.cmd.CommandText = string.Format("insert into pre_jusyo2 Values({0},0,'',null)", i);
                    DbFunc.cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Upgrades the schema in steps. For M銀行, Moptions, data and cstminfo it reads the column
        /// list and adds what is missing, backfilling existing rows where needed. It then reads the
        /// table list, creates or copies missing tables, and drops obsolete ones when itaku exists.
        /// Last, it adds Mginko columns and the bankgroup table. Column names are compared with ==,
        /// so the match is case-sensitive.
        /// </summary>
        public static void checkTbl2()
        {
            bool kouiki = false;


            // The restriction array is catalog, schema, table, column; only the table name is
            // fixed, so the result has one row per column of M銀行.
            DataTable columns = DbFunc.cn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new Object[] { null, null, "M銀行", null });
            foreach (DataRow row in columns.Rows)
            {

                if (row["COLUMN_NAME"].ToString() == "kouiki") { kouiki = true; };

            }
            if (!kouiki)
            {
                // The update below gives existing rows 0 explicitly instead of relying on the
                // column default. The 口座名半角カナ resize runs only in the pass that adds kouiki.
                DbFunc.cmd.CommandText = "alter table M銀行 add column kouiki int default 0";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "update M銀行 set kouiki=0";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "alter table M銀行 alter column 口座名半角カナ text(40)";
                DbFunc.cmd.ExecuteNonQuery();
            }
            bool orderByPos = false;
            bool kihon = false;
            bool syokai = false;
            bool tansyuku = false;
            bool wareki = false;
            columns = DbFunc.cn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new Object[] { null, null, "Moptions", null });
            foreach (DataRow row in columns.Rows)
            {
                if (row["COLUMN_NAME"].ToString() == "wareki") { wareki = true; };
                if (row["COLUMN_NAME"].ToString() == "orderByPos") { orderByPos = true; };
                if (row["COLUMN_NAME"].ToString() == "kihonJuryo") { kihon = true; };
                if (row["COLUMN_NAME"].ToString() == "syokai") { syokai = true; };
                if (row["COLUMN_NAME"].ToString() == "tansyuku") { tansyuku = true; };
            }
            if (!orderByPos)
            {
                DbFunc.cmd.CommandText = "alter table Moptions add column orderByPos int default 0";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!kihon)
            {
                DbFunc.cmd.CommandText = "alter table Moptions add column kihonJuryo int default 0";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!syokai)
            {
                DbFunc.cmd.CommandText = "alter table Moptions add column syokai int default 0";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!tansyuku)
            {
                DbFunc.cmd.CommandText = "alter table Moptions add column tansyuku int default 0";
                DbFunc.cmd.ExecuteNonQuery();
            }
            // omitDays is added together with wareki and is never checked on its own, so it is
            // assumed present whenever wareki is.
            if (!wareki)
            {
                DbFunc.cmd.CommandText = "alter table Moptions add column wareki int default 0";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "alter table Moptions add column omitDays int default 0";
                DbFunc.cmd.ExecuteNonQuery();
            }
            bool preSyohi = false;
            bool gesui = false;
            columns = DbFunc.cn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new Object[] { null, null, "data", null });
            foreach (DataRow row in columns.Rows)
            {
                if (row["COLUMN_NAME"].ToString() == "preSyohi") { preSyohi = true; };
                if (row["COLUMN_NAME"].ToString() == "gesui") { gesui = true; };
            }
            if (!preSyohi)
            {
                // preSyohi gets no default and no backfill, so existing rows hold null.
                DbFunc.cmd.CommandText = "alter table data add column preSyohi double ;";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!gesui)
            {
                DbFunc.cmd.CommandText = "alter table data add column gesui int default 0 ;";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "update data set gesui=0";
                DbFunc.cmd.ExecuteNonQuery();
            }
            bool rank2 = false;
            bool kensinjun = false;
            bool addr12 = false;
            bool postal = false;
            bool syugoflag = false;
            columns = DbFunc.cn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new Object[] { null, null, "cstminfo", null });
            foreach (DataRow row in columns.Rows)
            {
                if (row["COLUMN_NAME"].ToString() == "rank2") { rank2 = true; };
                if (row["COLUMN_NAME"].ToString() == "kensinjun") { kensinjun = true; };
                if (row["COLUMN_NAME"].ToString() == "addr12") { addr12 = true; };
                // The flag named postal tracks the column posCode.
                if (row["COLUMN_NAME"].ToString() == "posCode") { postal = true; };
                if (row["COLUMN_NAME"].ToString() == "syugoflag") { syugoflag = true; };
            }
            if (!rank2)
            {
                // rank2 has no default, so the update gives existing rows 0.
                DbFunc.cmd.CommandText = "alter table cstminfo add column rank2 int ";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "update cstminfo set rank2 = 0 ";
                DbFunc.cmd.ExecuteNonQuery();
            }
            // When syugoflag is first added, every customer gets 0, then customers whose cstmid
            // equals a positive syugoID in syugo get 1. The count query sizes the array, and the
            // id query uses the same syugoID > 0 filter so it returns that many rows. Example:
            // syugo ids 0, 3 and 7 give a count of 2 and the array {3, 7}, so cstminfo rows 3 and
            // 7 get syugoflag=1.
            if (!syugoflag)
            {
                DbFunc.cmd.CommandText = "alter table cstminfo add column syugoflag int ;";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "update cstminfo set syugoflag = 0 ;";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "select count(syugoID) from syugo where syugoID > 0 ";
                int[] syugoid = new int[int.Parse(DbFunc.cmd.ExecuteScalar().ToString())];
                DbFunc.cmd.CommandText = "select syugoID,name from syugo where syugoID > 0 order by syugoID";
                DbFunc.reader = DbFunc.cmd.ExecuteReader();
                int i = 0;
                while (DbFunc.reader.Read())
                {
                    syugoid[i] = int.Parse(DbFunc.reader[0].ToString());
                    i++;
                }
                DbFunc.reader.Close();

                foreach (int n in syugoid)
                {
                    DbFunc.cmd.CommandText = "update cstminfo set syugoflag=1 where cstmid=" + n.ToString();
                    DbFunc.cmd.ExecuteNonQuery();
                }

            }
            // Runs only on a database that already had syugoflag, setting any null flags to 0.
            if (syugoflag)
            {
                DbFunc.cmd.CommandText = "update cstminfo set syugoflag = 0 where syugoflag is null";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!postal)
            {
                DbFunc.cmd.CommandText = "alter table cstminfo add column posCode TEXT(40);";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!addr12)
            {
                DbFunc.cmd.CommandText = "alter table cstminfo add column addr12 TEXT(50);";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!kensinjun)
            {
                // Seeds the new kensinjun so each customer with cstmid above 0 gets its own
                // cstmid, one update per row; rows with cstmid 0 or below keep null. The ids are
                // filled into a DataTable through DbFunc.adpt before looping, so the updates can
                // use DbFunc.cmd without an open reader.
                DbFunc.cmd.CommandText = "alter table cstminfo add column kensinjun int;";
                DbFunc.cmd.ExecuteNonQuery();
                string sql = "select cstmid from cstminfo where cstmid>0";
                DataTable t = new DataTable();
                DbFunc.createAdapter(sql);
                DbFunc.adpt.Fill(t);
                for (int i = 0; i < t.Rows.Count; i++)
                {
                    DbFunc.cmd.CommandText = "update cstminfo set kensinjun=cstmid where cstmid=" + t.Rows[i][0].ToString();
                    DbFunc.cmd.ExecuteNonQuery();
                }
                t.Dispose();
            }

            // The "TABLE" restriction limits the list to user tables; column 2 of each row is the
            // table name. Every name is kept in tableNames for the drop step below.
            DataTable tables = DbFunc.cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            bool branch, Mginko, itaku, Tryokin2, Tarea, bankGroup;
            branch = Mginko = itaku = Tryokin2 = Tarea = bankGroup = false;
            List<string> tableNames = new List<string>();
            foreach (DataRow row in tables.Rows)
            {
                tableNames.Add(row[2].ToString());
                if (row[2].ToString() == "Tarea") { Tarea = true; }
                if (row[2].ToString() == "Tryokin2") { Tryokin2 = true; }
                if (row[2].ToString() == "branch") { branch = true; }
                if (row[2].ToString() == "Mginko") { Mginko = true; }
                if (row[2].ToString() == "itaku") { itaku = true; }
                if (row[2].ToString() == "bankgroup") { bankGroup = true; }
            }

            // The Mginko column checks and the bankgroup block further down all assume Mginko
            // exists. On a database without Mginko, it is only created by the copy from M銀行
            // further down, so the order of these blocks matters.
            if (!branch)//支店用テーブルがなければ追加する
            {
                // When branch is missing, DbFunc.cmd is replaced by a new command on DbFunc.cn,
                // and every later step in this method uses that new command.
                DbFunc.cmd = DbFunc.cn.CreateCommand();
                // The primary key is the pair bankid, branchnum.
                DbFunc.cmd.CommandText = @"CREATE TABLE branch
								(bankid LONG,
								banknum LONG,
								branchnum LONG,
								name TEXT(20),
								kana text(20),
								CONSTRAINT PrimaryKey PRIMARY KEY (bankid,branchnum)
								);";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!Mginko)
            {
                // select into creates each target table from the source rows, and the source
                // tables stay in place. Only Mginko is tested, so all five copies are treated as
                // missing together. Tryokin and Mryokinsyubetu made here are the sources for the
                // Tryokin2 step below.
                DbFunc.cmd.CommandText = "select * into Mginko from M銀行;";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "select * into MyagoOthItem from M屋号OthItem;";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "select * into MareaTanto from M地区担当;";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "select * into Mryokinsyubetu from M料金種別;";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "select * into Tryokin from T料金;";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!Tarea)
            {
                // Tarea gets thirteen rows, ids 0 to 12, each with headnum equal to its id.
                DbFunc.cmd.CommandText = "CREATE TABLE Tarea (id int not null primary key, headnum int not null default 0, name TEXT(30));";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(0,0,'00で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(1,1,'01で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(2,2,'02で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(3,3,'03で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(4,4,'04で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(5,5,'05で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(6,6,'06で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(7,7,'07で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(8,8,'08で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(9,9,'09で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(10,10,'10で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(11,11,'11で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tarea values(12,12,'12で始まる顧客')";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!Tryokin2)
            {
                // Mryokinsyubetu2 and Tryokin2 take their column layout from Mryokinsyubetu and
                // Tryokin through select into. They are then emptied and given fixed seed rows.
                // The inserts are positional, so they depend on that copied layout.
                DbFunc.cmd.CommandText = "select * into Mryokinsyubetu2 from Mryokinsyubetu;";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "select * into Tryokin2 from Tryokin;";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "delete from Mryokinsyubetu2";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "delete from Tryokin2";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Mryokinsyubetu2 values(0,'下水道',1,0,2652.48,0,#2015/01/20#)";
                DbFunc.cmd.ExecuteNonQuery();
                // Four rows under the first key 0, with second column 0 to 3; the third column
                // reads 0, 20, 40, then -1 in the last row.
                DbFunc.cmd.CommandText = "insert into Tryokin2 values(0,0,0,0)";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tryokin2 values(0,1,20,17.28)";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tryokin2 values(0,2,40,171.72)";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into Tryokin2 values(0,3,-1,193.32)";
                DbFunc.cmd.ExecuteNonQuery();
            }
            // Runs only when a table named itaku exists. Each listed name is dropped only if it
            // appears in tableNames, so absent tables are skipped. itaku is itself in the list, so
            // after one run this block no longer fires.
            if (itaku)
            {
                string[] t = {"alarm" ,"caption" ,"center" ,"codetbl" ,"itaku_each" ,"kigu" ,"kihon" ,"kihon3" ,"koji" ,
 "leaktest" ,"maisetu" ,"Mcenter" ,"Mcodetbl" ,"meter" ,"Mitaku" ,"Mjuryosya" ,"Mkigusyubetu" ,"Mmaker" ,"Msetubisi" ,"Msyuti_bunsyo" ,
"Mメータ種別" ,"M屋号" ,"M左右" ,"M有無" ,"M良否" ,"reg" ,"safe" ,"sen" ,"stzk" ,"itaku" ,"k3code", "kigusyubetu","syuti" ,"T料金表作業用",
 "zairyo","cstminfo4toyu","data4toyu" ,"m_jotai" ,"m_kozo" ,"m_kubun" ,"m_safe" ,"setubisi" ,"syuti_bunsyo"} ;//ここに記入した、データベースから削除する
                for (int i = 0; i < t.Length; i++)
                {
                    if (tableNames.Contains(t[i]))
                    {
                        DbFunc.cmd.CommandText = "drop table " + t[i];
                        DbFunc.cmd.ExecuteNonQuery();
                    }
                }
            }
            bool nokouiki, kaigyo, endoffile;
            nokouiki = kaigyo = endoffile = false;
            // Read after the copy above, so on a first upgrade these are M銀行's columns, including
            // kouiki added at the start of this method.
            DataTable ginkoColumns = DbFunc.cn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new Object[] { null, null, "Mginko", null });
            foreach (DataRow row in ginkoColumns.Rows)
            {
                if (row["COLUMN_NAME"].ToString() == "nokouiki") { nokouiki = true; };
                if (row["COLUMN_NAME"].ToString() == "kaigyo") { kaigyo = true; };
                if (row["COLUMN_NAME"].ToString() == "endoffile") { endoffile = true; };
            }
            if (!nokouiki)
            {
                DbFunc.cmd.CommandText = "alter table Mginko add column nokouiki int default 0";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "update Mginko set nokouiki=0";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!kaigyo)
            {
                DbFunc.cmd.CommandText = "alter table Mginko add column kaigyo int default 0";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "update Mginko set kaigyo=0";
                DbFunc.cmd.ExecuteNonQuery();
            }
            if (!endoffile)
            {
                DbFunc.cmd.CommandText = "alter table Mginko add column endoffile int default 0";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "update Mginko set endoffile=0";
                DbFunc.cmd.ExecuteNonQuery();
            }
            ginkoColumns.Dispose();
            // When bankgroup is created, nokouiki is remapped. If any bank has kouiki=1, values 0
            // and 1 are swapped on rows with id above 0, using 2 as a temporary value. Example:
            // banks with nokouiki 0 and 1 go 1 to 2, 0 to 1, then 2 to 0, ending at 1 and 0. If no
            // bank has kouiki=1, every row gets 0.
            if (!bankGroup)
            {

                DbFunc.cmd.CommandText = @"CREATE TABLE bankgroup
                                        (id  int,
                                                name TEXT(50),
                                                PRIMARY KEY(id)
                                        ) ";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into bankgroup values(0,'無所属')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into bankgroup values(1,'広域回収グループ１')";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "insert into bankgroup values(2,'広域回収グループ２')";
                DbFunc.cmd.ExecuteNonQuery();
                int num = 0;
                DbFunc.cmd.CommandText = "select count(*) from Mginko where kouiki=1";
                DbFunc.reader = DbFunc.cmd.ExecuteReader();
                while (DbFunc.reader.Read())
                {
                    // count(*) returns one row; TryParse leaves num at 0 if the value does not
                    // parse.
                    int.TryParse(DbFunc.reader[0].ToString(), out num);
                };
                DbFunc.reader.Close();
                if (num > 0)
                {
                    DbFunc.cmd.CommandText = "update Mginko set nokouiki=2 where nokouiki=1  and id>0";
                    DbFunc.cmd.ExecuteNonQuery();
                    DbFunc.cmd.CommandText = "update Mginko set nokouiki=1 where nokouiki=0 and id>0";
                    DbFunc.cmd.ExecuteNonQuery();
                    DbFunc.cmd.CommandText = "update Mginko set nokouiki=0 where nokouiki=2 and id>0";
                    DbFunc.cmd.ExecuteNonQuery();
                }
                else
                {
                    DbFunc.cmd.CommandText = "update Mginko set nokouiki=0";
                    DbFunc.cmd.ExecuteNonQuery();
                }

            }
        }
        /// <summary>
        /// After confirmation, compacts the database named by ConfOpt.cnStr into
        /// workdir\tmp\csSuido.mdb with the JRO JetEngine. It then runs the password statement on
        /// that copy, copies it over workdir\data\csSuido.mdb and deletes the temporary file. An
        /// existing temporary file stops the action before anything is written, because
        /// CompactDatabase needs a target that does not exist yet. Any exception closes the second
        /// connection if it was created and is shown as a message.
        /// </summary>
        public static void compressDb()
        {
            if (MessageBox.Show("念のためバックアップを作成してから最適化してください。\n\n最適化しますか？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (!Directory.Exists(ConfOpt.workdir + @"\tmp"))
                {
                    Directory.CreateDirectory(ConfOpt.workdir + @"\tmp");
                }
                if (File.Exists(ConfOpt.workdir + @"\tmp\csSuido.mdb"))
                {
                    MessageBox.Show(ConfOpt.workdir + @"\tmp\csSuido.mdb が存在します。" + "\n\n削除してから最適化を行ってください。");
                    return;
                }
                OleDbConnection cn2 = null;
                try
                {
                    JetEngineClass jet = new JetEngineClass();
                    string old = ConfOpt.cnStr;
                    // Mode=Share Exclusive opens the compacted copy exclusively, which Jet
                    // requires for a database password change.
                    string newS = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ConfOpt.workdir + @"\tmp\csSuido.mdb;Mode=Share Exclusive;";
                    jet.CompactDatabase(old, newS);
                    cn2 = new OleDbConnection(newS);
                    OleDbCommand cmd2 = cn2.CreateCommand();
                    cmd2.CommandText = "ALTER DATABASE PASSWORD DB_PASSWORD_PLACEHOLDER NULL";
                    cn2.Open();
                    cmd2.ExecuteNonQuery();
                    cn2.Close();
                    // The overwrite target is always workdir\data\csSuido.mdb; it is not taken
                    // from ConfOpt.cnStr. The third argument allows replacing the existing file.
                    File.Copy(ConfOpt.workdir + @"\tmp\csSuido.mdb", ConfOpt.workdir + "\\data\\csSuido.mdb", true);
                    File.Delete(ConfOpt.workdir + @"\tmp\csSuido.mdb");
                    MessageBox.Show("最適化しました。\n\n一度、csLPG を終了してください。");
                }
                catch (Exception e)
                {
                    if (cn2 != null) cn2.Close();
                    MessageBox.Show("エラー: " + e.Message);
                }
            }
        }
        /// <summary>
        /// Builds workdir\debug.zip after confirmation. Any previous zip and debug folder are
        /// removed first. The database is then compacted into workdir\debug, and the copy gets the
        /// password statement and has kana and k_num blanked for every customer. Finally the folder
        /// is zipped and deleted. Only the copy is changed, never the live database. On an
        /// exception the message is shown and the debug folder may remain.
        /// </summary>
        public static void mkDb4debug()
        {
            if (MessageBox.Show("Debug 用データを作成しますか？", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (File.Exists(ConfOpt.workdir + @"\debug.zip"))
                {
                    File.Delete(ConfOpt.workdir + @"\debug.zip");
                }
                if (Directory.Exists(ConfOpt.workdir + @"\debug"))
                {
                    Directory.Delete(ConfOpt.workdir + @"\debug", true);
                }
                OleDbConnection cn2 = null;
                try
                {
                    Directory.CreateDirectory(ConfOpt.workdir + @"\debug");
                    JetEngineClass jet = new JetEngineClass();
                    string old = ConfOpt.cnStr;
                    string newS = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ConfOpt.workdir + @"\debug\csSuido.mdb;Mode=Share Exclusive;";
                    jet.CompactDatabase(old, newS);
                    cn2 = new OleDbConnection(newS);
                    OleDbCommand cmd2 = cn2.CreateCommand();
                    cn2.Open();
                    cmd2.CommandText = "ALTER DATABASE PASSWORD DB_PASSWORD_PLACEHOLDER NULL";
                    cmd2.ExecuteNonQuery();
                    cmd2.CommandText = "update cstminfo set kana='' , k_num='' ";
                    cmd2.ExecuteNonQuery();
                    cn2.Close();
                    // CreateFromDirectory puts the folder's contents, not the folder itself, at
                    // the root of the archive.
                    ZipFile.CreateFromDirectory(ConfOpt.workdir + @"\debug", ConfOpt.workdir + @"\debug.zip");
                    Directory.Delete(ConfOpt.workdir + @"\debug", true);
                    MessageBox.Show("Debug 用データ\n" + ConfOpt.workdir + "\\debug.zip \nを作成しました。");
                }
                catch (Exception e)
                {
                    if (cn2 != null) cn2.Close();
                    MessageBox.Show("エラー: " + e.Message);
                }
            }
        }
    }
}
