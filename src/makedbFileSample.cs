using System;
using System.Data.OleDb;

namespace csSuido
{
    internal partial class makedbFile
    {
        /// <summary>
        /// 新しいデータベースに最初から要る行（Moptions の行は ConfOpt.setDefaultOptions が作る）
        /// </summary>
        public static void insertSample()
        {
            DbFunc.exec("insert into MyagoOthItem values (?,?,?,?,?,?,?,?,?,?)",
                0, "毎度ありがとうございます", "○○町簡易水道組合", "○○県○○町1-1", "TEL 000-000-0000", "", "", "", "", "");
            DbFunc.exec("insert into MareaTanto (id,item0,item1,item2) values (?,?,?,?)", 0, "", "担当Ａ", "担当Ｂ");
            string[] items = { "", "メータ", "漏水", "止水栓", "水圧", "濁り", "臭い", "蛇口", "配管", "凍結", "その他" };
            for (int i = 1; i < items.Length; i++) DbFunc.exec("insert into M設定点検項目名 values (?,?)", i, items[i]);

            // 水道と下水道の料金種別 0 とその段階（上限の使用量、単価）
            DbFunc.exec("insert into Mryokinsyubetu values (?,?,?,?,?,?,?)", 0, "一般用", 1, 0, 1000, 0, DateTime.Today);
            DbFunc.exec("insert into Tryokin values (?,?,?,?)", 0, 0, 10, 0);
            DbFunc.exec("insert into Tryokin values (?,?,?,?)", 0, 1, 20, 150);
            DbFunc.exec("insert into Tryokin values (?,?,?,?)", 0, 2, -1, 200);
            DbFunc.exec("insert into Mryokinsyubetu2 values (?,?,?,?,?,?,?)", 0, "下水道", 1, 0, 2652.48, 0, DateTime.Today);
            DbFunc.exec("insert into Tryokin2 values (?,?,?,?)", 0, 0, 0, 0);
            DbFunc.exec("insert into Tryokin2 values (?,?,?,?)", 0, 1, 20, 17.28);
            DbFunc.exec("insert into Tryokin2 values (?,?,?,?)", 0, 2, 40, 171.72);
            DbFunc.exec("insert into Tryokin2 values (?,?,?,?)", 0, 3, -1, 193.32);

            DbFunc.exec("insert into Mginko values (?,?,?,?,?,?,?,?,?,?,?,?,?,?)", 1, "○○銀行", DateTime.Today.AddDays(10),
                1234, "ﾏﾙﾏﾙｷﾞﾝｺｳ", "○○町簡易水道組合", "ﾏﾙﾏﾙﾁﾖｳｶﾝｲｽｲﾄﾞｳｸﾐｱｲ", "1234567", "0000000001", "FURIKAE.TXT", 0, 0, 1, 0);
            DbFunc.exec("insert into branch values (?,?,?,?,?)", 1, 1234, 1, "本店", "ﾎﾝﾃﾝ");

            // 見本の顧客と最初の検針データ（最終行）は、顧客の新規登録と同じに登録する
            object[,] cstms = { { 1, "山田　太郎", 0, "", "", "" }, { 2, "鈴木　花子", 1, "鈴木　花子", "ｽｽﾞｷ ﾊﾅｺ", "0011234567" }, { 3, "佐藤　次郎", 0, "", "", "" } };
            string d = DateTime.Today.AddMonths(-1).ToString("yyyy/MM/dd");
            for (int i = 0; i < cstms.GetLength(0); i++)
            {
                // FormCstmReg.cols の順
                FormCstmReg.sinki(cstms[i, 0].ToString(), d, "100", new object[] { cstms[i, 1], "", "000-000-000" + cstms[i, 0], "",
                    "○○町" + cstms[i, 0] + "番地", "M-000" + cstms[i, 0], "", cstms[i, 3], cstms[i, 4], cstms[i, 5], 0, 0, cstms[i, 2], 0, 0 });
            }
        }

        /// <summary>
        /// 郵便番号データベースの表を作る
        /// </summary>
        public static void createTable4jzip()
        {
            OleDbConnection cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ConfOpt.workdir + @"\data\jzip.mdb;");
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            cmd.CommandText = "CREATE TABLE [jzip] ([zip] TEXT(7), [jusyo] TEXT(100))";
            cmd.ExecuteNonQuery();
            cn.Close();
        }
    }
}
