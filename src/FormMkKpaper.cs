/*
 * Prints a reading sheet for a range of customer numbers. btnPrint loads the rows from the
 * overridable sql into dtbl and resets pos and endPos. It then passes printDocument1 to
 * SelectPrintPreviewDialog.preview with a callback that sets the page range and prints. PrintPage
 * draws a title and the headings, then up to line4page rows starting at pos. It carries pos over
 * to the next page and draws the footer only after the last row. Subclasses change the output by
 * overriding sql, drawRow and footer, and by replacing heads and xs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace csSuido
{
    // 検針用紙の作成: 範囲の顧客を検針順に、前回の検針と今回の指針を書く欄を印刷する（FormZanList も同じ形で印刷する）
    public partial class FormMkKpaper : Form
    {
        /// <summary>
        /// Filled by btnPrint_Click and read by PrintPage, so printing requires a successful load
        /// first.
        /// </summary>
        protected DataTable dtbl;
        protected string[] heads = { "番号", "氏　名", "メータ番号", "前回検針日", "前回指針", "前回使用量", "今回指針" };
        /// <summary>
        /// Each x position lines up with the heading of the same index; drawRow uses xs[6] for the
        /// empty box.
        /// </summary>
        protected float[] xs = { 30, 75, 200, 280, 360, 425, 500 };    // 列の位置
        protected Font ft_m = new Font("ＭＳ 明朝", 10);
        /// <summary>
        /// pos is the next row to print; endPos is an exclusive upper limit on row index.
        /// </summary>
        int pos, endPos;
        const int line4page = 24;

        public FormMkKpaper()
        {
            InitializeComponent();
        }

        // 範囲（番号 from, to）の顧客の最終行
        protected virtual string sql
        {
            get
            {
                return @"select c.cstmid, c.name, c.meterNo, d.検針日, d.指針, d.消費量 from data d, cstminfo c
                    where d.lastflag=1 and c.cstmid=d.cstmid and d.cstmid between ? and ? order by c.kensinjun, c.cstmid";
            }
        }

        // 一行を印字する
        protected virtual void drawRow(Graphics g, DataRow r, float y)
        {
            // Six values fill columns 0 to 5; column 6 is left for the handwritten reading.
            string[] s = { string.Format(ConfOpt.cstmidFmt, r["cstmid"]), r["name"].ToString(), r["meterNo"].ToString(),
                string.Format("{0:yyyy/MM/dd}", r["検針日"]), string.Format("{0,8:F1}", r["指針"]), string.Format("{0,8:F1}", r["消費量"]) };
            for (int c = 0; c < s.Length; c++) g.DrawString(s[c], ft_m, Brushes.Black, xs[c], y);
            g.DrawRectangle(Pens.Black, xs[6], y - 4, 80, 24);     // 今回の指針を書く欄
        }

        // 最後の行の後に印字する
        protected virtual void footer(Graphics g, float y)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            int startNo, endNo;
            // Both ends must be integers; the SQL between makes the range inclusive at both ends.
            if (int.TryParse(textBox1.Text.Trim(), out startNo) == false || int.TryParse(textBox2.Text.Trim(), out endNo) == false)
            {
                MessageBox.Show("顧客範囲を指定してください");
                return;
            }
            dtbl = DbFunc.table(sql, startNo, endNo);
            if (dtbl.Rows.Count == 0)
            {
                MessageBox.Show("該当するデータがありませんでした");
                return;
            }
            // Resetting here lets the preview start from the first row with no limit; endPos stays
            // MaxValue until the callback narrows it.
            pos = 0; endPos = int.MaxValue;
            SelectPrintPreviewDialog.preview(printDocument1, line4page, (p, n) => { pos = p; endPos = n; printDocument1.Print(); });
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            float y = 30;
            e.Graphics.DrawString(Text + "　　" + DateTime.Today.ToShortDateString() + " 作成", ft_m, Brushes.Black, xs[0], y);
            y += 30;
            for (int c = 0; c < heads.Length; c++) e.Graphics.DrawString(heads[c], ft_m, Brushes.Black, xs[c], y);
            // The loop stops at whichever comes first: page capacity, end of table, or endPos.
            // With 50 rows, pages hold rows 0–23, 24–47, then 48–49.
            for (int n = 0; n < line4page && pos < dtbl.Rows.Count && pos < endPos; n++, pos++)
            {
                // Rows are 28 apart, so the first row sits at y 88, below the headings at y 60.
                y += 28;
                drawRow(e.Graphics, dtbl.Rows[pos], y);
                e.Graphics.DrawLine(Pens.Black, xs[0], y + 22, 580, y + 22);
            }
            // 次のページへ（pos は続きの行）
            if (pos < dtbl.Rows.Count && pos < endPos)
            {
                e.HasMorePages = true;
                return;
            }
            // Drawn only when every row has been printed, not when printing stopped at endPos.
            if (pos == dtbl.Rows.Count) footer(e.Graphics, y + 28);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
