/*
 * Edits the planned payment amount, nyukin_plan, on the chosen customer's last row. The shared
 * chooser calls show, which keeps the row in last, shows the reading date and balance, and
 * pre-fills the current plan. btnSave accepts only a whole number and updates that row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace csSuido
{
    // 入金予定額の変更（最終行の nyukin_plan）
    public partial class FormModRyokin : Form
    {
        DataRow last;                   // 選ばれた顧客の最終行

        public FormModRyokin()
        {
            InitializeComponent();
            FormNyukinEach.chooser(comboBox1, show);
        }

        private void show(DataRow r)
        {
            last = r;
            labelLast.Text = r == null ? "" : string.Format("検針日 {0:yyyy/MM/dd}　差引残 {1}", r["検針日"], r["差引残"]);
            // Pre-filling with the stored value means an unchanged save writes the same amount
            // back.
            textBoxPlan.Text = r == null ? "" : r["nyukin_plan"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (last == null)
            {
                MessageBox.Show("顧客を選んでください");
                return;
            }
            int plan;
            // Empty text or a decimal such as 1500.5 fails int.TryParse and nothing is written.
            if (int.TryParse(textBoxPlan.Text.Trim(), out plan) == false)
            {
                MessageBox.Show("入金予定額を入力してください");
                return;
            }
            // Only the row with lastflag=1 for this customer changes.
            DbFunc.exec("update data set nyukin_plan=? where lastflag=1 and cstmid=?", plan, last["cstmid"]);
            MessageBox.Show("保存しました");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
