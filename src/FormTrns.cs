/*
 * Builds a bank's account-transfer request file. The constructor loads Mginko into banks and fills
 * the combo in the same row order, so the combo index doubles as a row index into banks. On make,
 * the date is checked and the bank's customers still to be transferred are queried. A header, one
 * data record per customer, a trailer and an end record are assembled with fix and zero. The text
 * is written as Shift_JIS bytes, and the chosen date is saved back to Mginko.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 口座振替データ（銀行への振替依頼ファイル、全銀の 120 バイトの形、Shift_JIS）の作成
    /// </summary>
    public partial class FormTrns : Form
    {
        DataTable banks;                // Mginko
        static Encoding sjis = Encoding.GetEncoding("shift_jis");

        public FormTrns()
        {
            InitializeComponent();
            banks = DbFunc.table("select * from Mginko order by id");
            foreach (DataRow r in banks.Rows) comboBox1.Items.Add(r["id"] + ":" + r["銀行名"]);
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
        }

        // 銀行を選ぶと、その振替日を出す
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0) return;
            // The date comes from ConfOpt.banks keyed by the row's id, not by the combo index.
            tBxDate.Text = ConfOpt.banks[Convert.ToInt32(banks.Rows[comboBox1.SelectedIndex]["id"])].trnsDate;
        }

        private void btnMake_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show("銀行を選択してください");
                return;
            }
            string tdate = MySub.dateAddSlash(tBxDate.Text.Trim());
            if (MySub.dateCheck(tdate) == false)
            {
                MessageBox.Show("日付の入力ミスです");
                return;
            }
            DateTime d = DateTime.Parse(tdate);
            DataRow bk = banks.Rows[comboBox1.SelectedIndex];

            // この銀行の振替客で、最終行に入金予定額があり、まだ振替えていない顧客
            DataTable t = DbFunc.table(@"select c.cstmid,c.kana,c.k_num,d.nyukin_plan from cstminfo c, data d
                where c.cstmid=d.cstmid and d.lastflag=1 and c.koza=? and d.nyukin_plan>0 and d.振替額=0 order by c.cstmid", bk["id"]);
            if (t.Rows.Count == 0)
            {
                MessageBox.Show(bk["銀行名"] + " で振替する顧客はありません");
                return;
            }

            // With kaigyo other than "1", no line break is written and the records run together.
            string eol = bk["kaigyo"].ToString() == "1" ? "\r\n" : "";
            StringBuilder sb = new StringBuilder();
            // ヘッダー：種別 91、コード区分 0、委託者コード、委託者名、引落日、取引銀行、支店、預金種目、口座番号
            sb.Append("1910" + zero(bk["事業主番号"], 10) + fix(bk["口座名半角カナ"], 40) + d.ToString("MMdd")
                + zero(bk["銀行番号"], 4) + fix(bk["銀行名半角カナ"], 15) + "000" + fix("", 15) + "1" + zero(bk["口座番号"], 7) + fix("", 17) + eol);
            long total = 0;
            foreach (DataRow r in t.Rows)
            {
                // k_num は支店番号 3 桁と口座番号 7 桁
                string k = r["k_num"].ToString().Trim().PadRight(10);
                // データ：引落銀行、支店、預金種目、口座番号、預金者名、引落金額、新規コード、顧客番号、振替結果コード
                sb.Append("2" + zero(bk["銀行番号"], 4) + fix(bk["銀行名半角カナ"], 15) + k.Substring(0, 3) + fix("", 19) + "1" + k.Substring(3, 7)
                    + fix(r["kana"], 30) + zero(r["nyukin_plan"], 10) + "0" + zero(r["cstmid"], 20) + "0" + fix("", 8) + eol);
                total += Convert.ToInt64(r["nyukin_plan"]);
            }
            // トレーラ：件数と合計（振替済・振替不能は 0）、エンド
            sb.Append("8" + zero(t.Rows.Count, 6) + zero(total, 12) + new string('0', 36) + fix("", 65) + eol);
            sb.Append("9" + fix("", 119) + eol);
            // Appends the 0x1A end-of-file character only when the bank's endoffile is "1".
            if (bk["endoffile"].ToString() == "1") sb.Append('\x1A');

            string path = ConfOpt.workdir + @"\csv\" + bk["FDFile名"];
            File.WriteAllBytes(path, sjis.GetBytes(sb.ToString()));

            // Stores the entered date as this bank's 振替日 before ConfOpt.confBanks runs.
            DbFunc.exec("update Mginko set 振替日=? where id=?", d, bk["id"]);
            ConfOpt.confBanks();
            MessageBox.Show(string.Format("{0}件　{1:#,0}円の口座振替データを作成しました\n{2}", t.Rows.Count, total, path));
        }

        // Shift_JIS で len バイトの左詰め（余りは空白、はみ出しは切る）
        static string fix(object o, int len)
        {
            string s = o.ToString();
            while (sjis.GetByteCount(s) > len) s = s.Substring(0, s.Length - 1);
            return s + new string(' ', len - sjis.GetByteCount(s));
        }

        // 数字の右詰め、0 埋め
        static string zero(object o, int len)
        {
            // PadLeft only lengthens, so "123" with len 6 gives "000123", while a value longer
            // than len is kept whole.
            return o.ToString().Trim().PadLeft(len, '0');
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
