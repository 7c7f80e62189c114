/*
 * Records a meter exchange on the chosen customer's last data row. The shared customer chooser
 * calls show, which sets last and the label. btnSave then checks four things: that a customer is
 * chosen, the exchange date, both meter readings, and that the old meter has not gone backwards
 * since the previous reading. Only then does it write all exchange fields in one update.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace csSuido
{
    // メータ交換処理: 交換を最終行に書く（次の検針で旧メータの消費量を足し、請求書に交換を印字する）
    public partial class FormMchng : Form
    {
        /// <summary>
        /// Stays null until show receives a row, and btnSave refuses to run without it.
        /// </summary>
        DataRow last;                   // 選ばれた顧客の最終行

        public FormMchng()
        {
            InitializeComponent();
            textBoxDate.Text = DateTime.Today.ToString("yyyy/MM/dd");
            FormNyukinEach.chooser(comboBox1, show);
        }

        private void show(DataRow r)
        {
            last = r;
            labelLast.Text = r == null ? "" : string.Format("前回検針日 {0:yyyy/MM/dd}　指針 {1:F1}", r["検針日"], r["指針"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (last == null)
            {
                MessageBox.Show("顧客を選んでください");
                return;
            }
            DateTime d;
            if (FormNyukinEach.dateOf(textBoxDate, out d) == false) return;
            DateTime pkdate = (DateTime)last["検針日"];
            // An exchange on the same day as the previous reading is allowed; only an earlier date
            // is rejected.
            if (d < pkdate)
            {
                MessageBox.Show("交換日が前検針日より前になっています");
                return;
            }
            double oldMeter, newMeter;
            if (double.TryParse(textBoxOld.Text, out oldMeter) == false || double.TryParse(textBoxNew.Text, out newMeter) == false)
            {
                MessageBox.Show("指針の入力ミスです");
                return;
            }
            // Both readings and the stored previous reading are rounded to one decimal before they
            // are compared.
            oldMeter = MySub.ToHalfAdjust(oldMeter, 1);
            newMeter = MySub.ToHalfAdjust(newMeter, 1);
            double oldPmeter = MySub.ToHalfAdjust(last["指針"].ToString(), 1);
            // Example: a previous reading of 1234.5 and an old-meter reading of 1250.0 give an old
            // consumption of 15.5.
            if (oldMeter < oldPmeter)
            {
                MessageBox.Show("旧メータの指針が前回の指針より小さくなっています");
                return;
            }
            // The positional ? parameters must stay in the same order as the argument list.
            DbFunc.exec("update data set chng='chng', 交換日=?, 前検針日4chng=?, 旧前指針=?, 旧指針=?, 新指針=?, 旧消費量=? where lastflag=1 and cstmid=?",
                d, pkdate, oldPmeter, oldMeter, newMeter, MySub.ToHalfAdjust(oldMeter - oldPmeter, 1), last["cstmid"]);
            MessageBox.Show("保存しました");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
