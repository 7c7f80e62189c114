/*
 * Holds the application settings as static fields loaded from the database, along with the working
 * folder and the connection string built from it. Each loader sets a query on DbFunc's shared cmd
 * and reader, so the connection must be open and no other reader left open. setDefaultOptions
 * should run before setOptions so that the Moptions row with id 0 exists. confNumCstm needs
 * cstm_keta from setOptions, and forms read these fields directly after loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace csSuido
{
    /// <summary>
    /// 設定（データベースの Moptions などから読み込む）
    /// </summary>
    public class ConfOpt
    {
        // 作業フォルダ（Windows 以外ではホームの下）
        public static string workdir = Environment.OSVersion.Platform == PlatformID.Win32NT
            ? @"C:\0csSuido" : Environment.GetEnvironmentVariable("HOME") + "/0csSuido";
        public static string cnStr
        {
            // The string is rebuilt from workdir on every read, so a changed workdir takes effect
            // at once.
            get { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + workdir + @"\data\csSuido.mdb;"; }
        }

        public static int cstm_keta;            // 顧客番号の桁数
        public static string bu_drive;          // バックアップ先ドライブ
        public static double tax;               // 消費税率（1.1 など）
        public static int print_other;          // 下水道料金が 0 でも印字する
        public static int per_point;
        public static int calc_point;
        public static int syokai;
        public static int holdDataYear;         // 検針データを保持する年数
        public static int holdHisYear;          // 履歴データを保持する年数
        /// <summary>
        /// Indexed by item id 1 to 10; index 0 stays empty.
        /// </summary>
        public static string[] tnknItem = new string[11];   // 点検項目名 1～10

        /// <summary>
        /// confNumCstm builds this from cstm_keta zeros: with 4 digits the format is "{0:0000}", so
        /// 12 prints as "0012".
        /// </summary>
        public static string cstmidFmt;         // "{0:0000}"
        public static string numNameFmt;        // "{0:0000}:{1}"
        /// <summary>
        /// cstmNums and numCstms are filled together in cstmid order, so index i of one matches
        /// index i of the other, and FormCommentEach relies on this.
        /// </summary>
        public static string[] cstmNums;        // "0012"
        public static string[] numCstms;        // "0012:氏名"

        public struct bankinfo
        {
            public string trnsDate;             // 振替日 yyyy/MM/dd
        }
        /// <summary>
        /// Has 256 entries indexed by bank id; confBanks throws on an id outside 0 to 255.
        /// </summary>
        public static bankinfo[] banks;         // Mginko.id で引く

        public static DataTable yoki;           // 容器
        public static string[] yago = new string[6];        // 屋号 1～5
        public static string[] oth4item = new string[5];    // その他の項目名 1～4
        public static string[] tanto = new string[11];      // 担当者

        public static bool jzip;                // 郵便番号データベースを使う
        public static string mCom = "";
        public static float fontSize = 12;

        // Moptions に id 0 の行が無ければ既定値で作る
        public static void setDefaultOptions()
        {
            // Returns early, so an existing settings row is never overwritten.
            if ((int)DbFunc.scalar("select count(*) from Moptions where id=0") > 0) return;
            // OLE DB ignores the "?" names, so the eighteen values bind to the eighteen
            // placeholders purely by position and must stay in column order.
            DbFunc.exec(@"insert into Moptions (id,cstm_keta,bu_drive,zdrive,tax,bill_trns_omit,jpost,print_point,calc_point,
                per_point,yobi_zan_of_ippon,plan_days,nengo_kanzan,pre_syohi_prn,print_other,nyukin_plan_month,holdDataYear,holdHisYear)
                values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                0, 4, "C", "A", 1.1, "0：省略しない", 0, "0：印字しない", "0：ガス料金のみ",
                1000, 0, 30, 2018, "1：印字する", "1：印字する", "0：前月残＋今月分にする", 5, 10);
        }

        public static void setOptions()
        {
            DbFunc.cmd.CommandText = "select * from Moptions where id=0";
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            // Expects the id 0 row that setDefaultOptions creates.
            DbFunc.reader.Read();
            cstm_keta = num(DbFunc.reader["cstm_keta"]);
            bu_drive = DbFunc.reader["bu_drive"].ToString();
            // tax is stored as a multiplier such as 1.1, which RateTable.calc applies directly.
            tax = Convert.ToDouble(DbFunc.reader["tax"]);
            print_other = num(DbFunc.reader["print_other"]);
            per_point = num(DbFunc.reader["per_point"]);
            calc_point = num(DbFunc.reader["calc_point"]);
            syokai = num(DbFunc.reader["syokai"]);
            holdDataYear = num(DbFunc.reader["holdDataYear"]);
            holdHisYear = num(DbFunc.reader["holdHisYear"]);
            DbFunc.reader.Close();
            // Clearing first means an id missing from the table shows as empty.
            for (int i = 0; i < tnknItem.Length; i++) tnknItem[i] = "";
            DbFunc.cmd.CommandText = "select id,点検項目名 from M設定点検項目名 where id between 1 and 10";
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            while (DbFunc.reader.Read()) tnknItem[num(DbFunc.reader[0])] = DbFunc.reader[1].ToString();
            DbFunc.reader.Close();
            // Only the presence of the file is checked.
            jzip = File.Exists(workdir + @"\data\jzip.mdb");
        }

        // "1：印字する" のようなコンボの値は先頭の数字
        static int num(object o)
        {
            // The whole string is parsed first, then only its first character. "1：印字する" fails the
            // whole parse and yields 1 from "1". A blank value or DBNull gives "" and returns 0,
            // and so does a non-digit start, because a failed TryParse leaves n at 0.
            string s = o.ToString().Trim();
            int n;
            if (!int.TryParse(s, out n) && s != "") int.TryParse(s.Substring(0, 1), out n);
            return n;
        }

        public static void confNumCstm()
        {
            string z = new string('0', cstm_keta);
            cstmidFmt = "{0:" + z + "}";
            numNameFmt = "{0:" + z + "}:{1}";
            List<string> nums = new List<string>(), names = new List<string>();
            // Only customers with cstmid above 0 are listed.
            DbFunc.cmd.CommandText = "select cstmid,name from cstminfo where cstmid>0 order by cstmid";
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            while (DbFunc.reader.Read())
            {
                nums.Add(string.Format(cstmidFmt, DbFunc.reader[0]));
                names.Add(string.Format(numNameFmt, DbFunc.reader[0], DbFunc.reader[1]));
            }
            DbFunc.reader.Close();
            cstmNums = nums.ToArray();
            numCstms = names.ToArray();
        }

        public static void confBanks()
        {
            // The array is rebuilt on every call, so deleted banks stop showing a transfer date.
            banks = new bankinfo[256];
            DbFunc.cmd.CommandText = "select id,振替日 from Mginko";
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            while (DbFunc.reader.Read())
            {
                object d = DbFunc.reader[1];
                // Any value that is not a date, including null, becomes "".
                banks[num(DbFunc.reader[0])].trnsDate = d is DateTime ? ((DateTime)d).ToString("yyyy/MM/dd") : "";
            }
            DbFunc.reader.Close();
        }

        public static void confYoki()
        {
            yoki = DbFunc.table("select * from M容器");
        }

        public static void confYagoOthItem()
        {
            DbFunc.cmd.CommandText = "select * from MyagoOthItem";
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            bool b = DbFunc.reader.Read();
            // When the row is missing, every name becomes "". Both loops start at 1, so index 0 of
            // yago and oth4item is never set.
            for (int i = 1; i < 6; i++) yago[i] = b ? DbFunc.reader["yago" + i].ToString() : "";
            for (int i = 1; i < 5; i++) oth4item[i] = b ? DbFunc.reader["oth" + i].ToString() : "";
            DbFunc.reader.Close();
        }

        // 担当者は MareaTanto の id 0 の行の item0～item10
        public static void confAreaTantoHCenter()
        {
            DbFunc.cmd.CommandText = "select * from MareaTanto where id=0";
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            bool b = DbFunc.reader.Read();
            // All eleven entries, item0 to item10, come from the same row, and all become "" when
            // there is no row.
            for (int i = 0; i < tanto.Length; i++) tanto[i] = b ? DbFunc.reader["item" + i].ToString() : "";
            DbFunc.reader.Close();
        }

        // 請求・領収の作成の選択（Moptions の id 0 の行）
        static int getOpt(string col) { return num(DbFunc.scalar("select " + col + " from Moptions where id=0")); }
        /// <summary>
        /// getOpt goes through num, so a blank or null column reads as 0. saveOpt writes an int
        /// into the id 0 row. Column names go into the SQL text, and only the fixed names below are
        /// passed.
        /// </summary>
        static void saveOpt(string col, int v) { DbFunc.exec("update Moptions set " + col + "=? where id=0", v); }
        public static int getWareki() { return getOpt("wareki"); }
        public static void saveWareki(int v) { saveOpt("wareki", v); }
        public static int getOmitDays() { return getOpt("omitDays"); }
        public static void saveOmitDays(int v) { saveOpt("omitDays", v); }
        public static int getKihonJuryo() { return getOpt("kihonJuryo"); }
        public static void saveKihonJuryo(int v) { saveOpt("kihonJuryo", v); }
        public static int getOrderByPos() { return getOpt("orderByPos"); }
        public static void saveOrderByPos(int v) { saveOpt("orderByPos", v); }
    }
}
