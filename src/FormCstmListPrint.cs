/*
 * Prints the customer list in landscape, 20 customers to a page and one row each, by overriding
 * the header and per-customer hooks of the base customer print form, whose page loop decides which
 * rows to draw and calls these hooks.
 */
using System.Data;
using System.Drawing;

namespace csSuido
{
    /// <summary>
    /// 顧客リストの印刷（顧客情報の印刷の 1 顧客 1 行のもの）
    /// </summary>
    public partial class FormCstmListPrint : FormCstmPrint
    {
        // 番号、氏名、電話番号、住所、メータ番号、料金種別、集金／銀行 の位置
        static readonly float[] x = { 40, 90, 240, 340, 560, 640, 760 };

        public FormCstmListPrint()
        {
            InitializeComponent();
            lines = 20;
            printDocument1.DefaultPageSettings.Landscape = true;
        }

        protected override float head(Graphics g, float y)
        {
            return row(g, y, "番号", "氏名", "電話番号", "住所", "メータ番号", "料金種別", "集金／銀行");
        }

        protected override float cstm(Graphics g, DataRow r, float y)
        {
            return row(g, y, string.Format(ConfOpt.cstmidFmt, r["cstmid"]), r["name"], r["tel"], r["addr12"], r["meterNo"],
                rank(CalcRate.rankname, r["rank"]) + "／" + rank(CalcRate2.rankname, r["rank2"]), koza(r));
        }

        float row(Graphics g, float y, params object[] s)
        {
            // Each value is drawn at column x[i], so every caller must pass exactly the seven
            // values that x has positions for; each row is 22 units high.
            for (int i = 0; i < s.Length; i++) g.DrawString(s[i].ToString(), ft, Brushes.Black, x[i], y);
            return y + 22;
        }
    }
}
