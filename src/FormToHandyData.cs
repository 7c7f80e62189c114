/*
 * Writes each customer's latest data row, in meter-reading order, to a Shift_JIS CSV under
 * workdir\dataToHandy named after the mode passed to the constructor. The mode picks both the
 * query and the format string, whose placeholders index the selected columns.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace csSuido
{
    public partial class FormToHandyData : Form
    {
        string localmode;       // kensin: 検針用、syukin: 集金用

        public FormToHandyData(string mode)
        {
            InitializeComponent();
            // The mode string is also the output file name, so "kensin" gives kensin.csv.
            localmode = mode;
            if (mode == "syukin") this.Text = "集金用データをハンディに転送";
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 顧客の最終行から workdir\dataToHandy\kensin.csv（または syukin.csv）を検針順に作る
        private void buttonTrns_Click(object sender, EventArgs e)
        {
            DataTable dt;
            string fmt;
            if (localmode == "kensin")
            {
                dt = DbFunc.table("select c.cstmid,c.name,c.meterNo,c.rank,c.rank2,d.検針日,d.指針,d.消費量,d.差引残,c.koza"
                    + " from cstminfo c, data d where c.cstmid=d.cstmid and d.lastflag=1 and c.cstmid>0 order by c.kensinjun,c.cstmid");
                // Placeholders follow the select list: {5} is 検針日 as a date, and {6} and {7} are
                // written with one decimal.
                fmt = ",{1},{2},{3},{4},{5:yyyy/MM/dd},{6:F1},{7:F1},{8},{9}";
            }
            else
            {
                // 集金客（koza 0）で最終行が未入金のもの。請求額 = 前月残 + 料金 + gesui
                dt = DbFunc.table("select c.cstmid,c.name,d.検針日,d.前月残+d.料金+d.gesui,d.nyukin_plan,d.差引残"
                    + " from cstminfo c, data d where c.cstmid=d.cstmid and d.lastflag=1 and c.cstmid>0 and c.koza=0"
                    + " and d.集金額=0 and d.差引残>0 order by c.kensinjun,c.cstmid");
                fmt = ",{1},{2:yyyy/MM/dd},{3},{4},{5}";
            }
            // ハンディの文字コードは Shift_JIS
            StreamWriter sw = new StreamWriter(ConfOpt.workdir + "\\dataToHandy\\" + localmode + ".csv", false, Encoding.GetEncoding("shift_jis"));
            foreach (DataRow r in dt.Rows)
            {
                // ConfOpt.cstmidFmt is prepended and formats {0}, the cstmid, so each line starts
                // with the customer number followed by the fields from fmt.
                sw.WriteLine(string.Format(ConfOpt.cstmidFmt + fmt, r.ItemArray));
            }
            sw.Close();
            MessageBox.Show(dt.Rows.Count + " 件のデータをハンディ用に作成しました");
        }
    }
}
