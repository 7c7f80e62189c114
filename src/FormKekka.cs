/*
 * Lists, for each customer with an account, the last data row's planned amount and transfer
 * result. In import mode it also reads a bank result file. readKekka splits that file into
 * 120-character records and returns customer number, amount and result code per data record.
 * btnImport_Click writes the date and amount for code 0 into that customer's last row and then
 * rebuilds the list with listUp.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 振替結果の一覧。"import" では銀行から戻った結果ファイル（FDファイル）を取り込む
    /// </summary>
    public partial class FormKekka : Form
    {
        /// <summary>
        /// The value is only meaningful after readKekka succeeds. A failed TryParseExact leaves it
        /// at DateTime.MinValue.
        /// </summary>
        public static DateTime hikiDate;        // 結果ファイルのヘッダーの引落日（今年）

        public FormKekka()
        {
            InitializeComponent();
            foreach (string h in new string[] { "番号", "氏名", "入金予定額", "振替済日", "振替済額", "結果" }) dataGridView1.Columns.Add(h, h);
            btnImport.Visible = false;
            listUp();
        }
        /// <summary>
        /// The base constructor has already filled the list, and the title changes whatever mode is
        /// passed.
        /// </summary>
        public FormKekka(string mode) : this()
        {
            btnImport.Visible = mode == "import";
            this.Text = "FDファイルから取込";
        }

        // 振替客の最終行
        private void listUp()
        {
            dataGridView1.Rows.Clear();
            DataTable t = DbFunc.table(@"select c.cstmid,c.name,d.nyukin_plan,d.振替済日,d.振替済額 from cstminfo c, data d
                where c.cstmid=d.cstmid and d.lastflag=1 and c.koza>0 order by c.cstmid");
            foreach (DataRow r in t.Rows)
            {
                // An empty amount, which is DBNull here, or an amount of 0 is shown as 未振替.
                string kekka = r[4].ToString() == "" || r[4].ToString() == "0" ? "未振替" : "";
                dataGridView1.Rows.Add(string.Format(ConfOpt.cstmidFmt, r[0]), r[1], r[2], r[3], r[4], kekka);
            }
        }

        /// <summary>
        /// 銀行から戻った結果ファイルを OpenFileDialog で選んで読む（FormNyukinFromFile も使う）。
        /// データレコードごとに { 顧客番号, 引落金額, 振替結果コード }、引落日は hikiDate。
        /// 選ばなかったとき、形が違うときは null
        /// </summary>
        public static List<int[]> readKekka()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = ConfOpt.workdir + @"\csv";
            if (dlg.ShowDialog() != DialogResult.OK) return null;
            // 改行と EOF を除くと 120 バイトずつのレコード。読む項目は数字だけなので、1 バイトを 1 文字にして位置で読む
            List<byte> b = new List<byte>(File.ReadAllBytes(dlg.FileName));
            // These bytes are removed anywhere in the file, not only at record ends, before the
            // length check.
            b.RemoveAll(x => x == 0x0D || x == 0x0A || x == 0x1A);
            // ASCII decoding gives one character per byte, with bytes above 0x7F becoming '?', so
            // the fixed offsets still line up.
            string s = Encoding.ASCII.GetString(b.ToArray());
            List<int[]> recs = new List<int[]>();
            try
            {
                // An empty file passes the modulo test, but s[0] then throws and lands in the
                // catch. The date takes the current year plus the four MMdd digits at offset 54.
                if (s.Length % 120 != 0 || s[0] != '1'
                    || !DateTime.TryParseExact(DateTime.Today.Year + s.Substring(54, 4), "yyyyMMdd", null, DateTimeStyles.None, out hikiDate))
                    throw new FormatException();
                for (int i = 0; i < s.Length; i += 120)
                {
                    // Only records starting with '2' are kept. A 20-digit number beyond the int
                    // range or a non-digit field throws, and the whole file is rejected. For
                    // example, a result character of '3' gives code 3.
                    if (s[i] == '2') recs.Add(new int[] { int.Parse(s.Substring(i + 91, 20)), int.Parse(s.Substring(i + 80, 10)), s[i + 111] - '0' });
                }
            }
            catch (Exception)
            {
                MessageBox.Show("振替結果のファイルではありません\n" + dlg.FileName);
                return null;
            }
            return recs;
        }

        // 振替結果コード 0 の顧客の最終行に振替済日と振替済額
        private void btnImport_Click(object sender, EventArgs e)
        {
            List<int[]> recs = readKekka();
            if (recs == null) return;
            int ok = 0, ng = 0;
            // The date is stored as text in MM/dd form, such as "06/27". A record counts as done
            // only when its code is 0 and the update reports more than zero rows.
            foreach (int[] r in recs)
            {
                // 顧客番号の無い記録は振替不能に数える
                if (r[2] == 0 && DbFunc.exec("update data set 振替済日=?, 振替済額=? where cstmid=? and lastflag=1", hikiDate.ToString("MM/dd"), r[1], r[0]) > 0) ok++;
                else ng++;
            }
            listUp();
            MessageBox.Show(string.Format("振替済 {0}件、振替不能 {1}件を取り込みました", ok, ng));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
