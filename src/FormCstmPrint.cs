/*
 * Prints customer records between two customer numbers, several lines per customer with the last
 * meter reading. The list print subclasses this form. buttonPreview_Click loads the rows once into
 * dtbl. Each PrintPage call then draws a title, the head hook and up to `lines` customers starting
 * at pos, and moves pos forward across pages. The preview's callback resets pos and endPos so that
 * a real print covers only the chosen rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 顧客情報の印刷（顧客ごとに cstminfo の項目と最後の検針）。顧客リストの印刷はこれを継ぐ
    /// </summary>
    public partial class FormCstmPrint : Form
    {
        DataTable dtbl;
        /// <summary>
        /// pos is the next row of dtbl to draw and endPos the row to stop before; the preview
        /// callback and PrintPage share both.
        /// </summary>
        int pos, endPos;
        protected int lines = 5;        // 1 ページの顧客数
        protected Font ft = new Font("ＭＳ ゴシック", 10);

        public FormCstmPrint()
        {
            InitializeComponent();
            comboBoxFrom.Items.AddRange(ConfOpt.numCstms);
            comboBoxTo.Items.AddRange(ConfOpt.numCstms);
            // With no customers the combos stay unselected, and the preview then reports that the
            // range is missing.
            if (ConfOpt.numCstms.Length == 0) return;
            comboBoxFrom.SelectedIndex = 0;
            comboBoxTo.SelectedIndex = ConfOpt.numCstms.Length - 1;
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            int from, to;
            // Only the text before ':' is parsed, so both a picked item such as "15:name" and a
            // typed number like "15" give 15.
            if (!int.TryParse(comboBoxFrom.Text.Split(':')[0], out from) || !int.TryParse(comboBoxTo.Text.Split(':')[0], out to))
            {
                MessageBox.Show("顧客範囲を指定してください");
                return;
            }
            // The inner join on data with lastflag=1 prints only customers who have a last reading
            // row, one row each; the left join keeps customers whose koza has no Mginko row,
            // leaving the bank name empty.
            dtbl = DbFunc.table(@"select c.*, d.検針日, d.指針, d.消費量, d.差引残, g.銀行名
                from (cstminfo c inner join data d on c.cstmid=d.cstmid) left join Mginko g on c.koza=g.id
                where d.lastflag=1 and c.cstmid between ? and ? order by c.cstmid", from, to);
            if (dtbl.Rows.Count == 0)
            {
                MessageBox.Show("\n\n該当するデータがありませんでした\n\n");
                return;
            }
            // int.MaxValue means no end limit until the print callback sets one.
            pos = 0; endPos = int.MaxValue;
            // The lambda is the print action: it takes the start and end rows as p and e2 and sets
            // pos and endPos, so printing begins from p and not where the preview left pos.
            SelectPrintPreviewDialog.preview(printDocument1, lines, (p, e2) => { pos = p; endPos = e2; printDocument1.Print(); });
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.Graphics.DrawString(Text + "　　" + DateTime.Today.ToShortDateString() + " 作成", ft, Brushes.Black, 40, 40);
            float y = head(e.Graphics, 80);
            for (int n = 0; n < lines && pos < dtbl.Rows.Count && pos < endPos; n++, pos++) y = cstm(e.Graphics, dtbl.Rows[pos], y);
            e.HasMorePages = pos < dtbl.Rows.Count && pos < endPos;
        }

        // 見出し（書けば次の y を返す）
        protected virtual float head(Graphics g, float y)
        {
            return y;
        }

        // 1 顧客を書いて次の y を返す
        protected virtual float cstm(Graphics g, DataRow r, float y)
        {
            // Six text lines per customer, each built from cstminfo fields and the last-reading
            // columns of the join.
            string[] s = {
                string.Format(ConfOpt.cstmidFmt, r["cstmid"]) + "　" + r["name"] + "　" + r["name2"],
                "電話 " + r["tel"] + "　〒" + r["posCode"] + "　" + r["addr12"],
                "メータ番号 " + r["meterNo"] + "　水道 " + rank(CalcRate.rankname, r["rank"]) + "　下水道 " + rank(CalcRate2.rankname, r["rank2"])
                    + "　検針順 " + r["kensinjun"] + "　メモ " + r["memo1"],
                koza(r) + "　口座名義 " + r["k_name"] + "（" + r["kana"] + "）　支店・口座番号 " + r["k_num"],
                "前月残の印字 " + (r["no_zan"].ToString() == "1" ? "しない" : "する")
                    + "　入金予定 " + (r["nyukin_plan_month"].ToString() == "1" ? "前月残のみ" : "前月残＋今月分"),
                string.Format("最後の検針 {0:yyyy/MM/dd}　指針 {1}　使用量 {2}　差引残 {3}", r["検針日"], r["指針"], r["消費量"], r["差引残"]) };
            for (int i = 0; i < s.Length; i++) g.DrawString(s[i], ft, Brushes.Black, i == 0 ? 40 : 70, y + 20 * i);
            return y + 134;
        }

        protected static string rank(string[] ranknames, object value)
        {
            int n;
            // An unparsable value leaves n at 0, so the name at index 0 is shown.
            int.TryParse(value.ToString(), out n);
            return ranknames[n];
        }

        protected static string koza(DataRow r)
        {
            // koza 0 is printed as collection (集金); any other value shows the bank name from the
            // Mginko join.
            return r["koza"].ToString() == "0" ? "集金" : r["銀行名"].ToString();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
