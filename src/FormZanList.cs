using System.Data;
using System.Drawing;

namespace csSuido
{
    // 残高リスト一覧: 範囲の顧客のうち最終行の差引残が 0 でないものと、その合計（印刷は FormMkKpaper のもの）
    public partial class FormZanList : FormMkKpaper
    {
        public FormZanList()
        {
            InitializeComponent();
            heads = new string[] { "番号", "氏　名", "集金/振替", "検針日", "差引残" };
            xs = new float[] { 30, 75, 220, 290, 380 };
        }

        protected override string sql
        {
            get
            {
                return @"select c.cstmid, c.name, c.koza, d.検針日, d.差引残 from data d, cstminfo c
                    where d.lastflag=1 and c.cstmid=d.cstmid and d.差引残<>0 and d.cstmid between ? and ? order by d.cstmid";
            }
        }

        protected override void drawRow(Graphics g, DataRow r, float y)
        {
            string[] s = { string.Format(ConfOpt.cstmidFmt, r["cstmid"]), r["name"].ToString(), r["koza"].ToString() == "0" ? "集金" : "振替",
                string.Format("{0:yyyy/MM/dd}", r["検針日"]), r["差引残"].ToString().PadLeft(10) };
            for (int c = 0; c < s.Length; c++) g.DrawString(s[c], ft_m, Brushes.Black, xs[c], y);
        }

        protected override void footer(Graphics g, float y)
        {
            g.DrawString("合　計", ft_m, Brushes.Black, xs[1], y);
            g.DrawString(dtbl.Compute("sum(差引残)", "").ToString().PadLeft(10), ft_m, Brushes.Black, xs[4], y);
        }
    }
}
