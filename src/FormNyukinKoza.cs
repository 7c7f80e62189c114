/*
 * Works like FormNyukinSyukin, its base form, but for transfer customers. It sets furikae, makes
 * grid column 3 read-only, and limits cstms to the chosen bank's customers with no transfer yet
 * and a positive plan. The constructor fills the bank combo from Mginko and selects the first
 * entry. That fires the handler, which sets the date and builds the list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace csSuido
{
    // 一括入金処理（振替客）: 選んだ銀行の、振替の済んでいない客の入金予定額を振替額として記帳する
    public partial class FormNyukinKoza : FormNyukinSyukin
    {
        /// <summary>
        /// Stays -1 until the combo selects a bank.
        /// </summary>
        int bank = -1;                  // 選ばれた銀行（Mginko.id = cstminfo.koza）

        public FormNyukinKoza()
        {
            InitializeComponent();
            furikae = true;
            dataGridView1.Columns[3].ReadOnly = true;
            foreach (DataRow r in DbFunc.table("select id, 銀行名 from Mginko order by id").Rows)
            {
                comboBoxBank.Items.Add(r[0] + ":" + r[1]);
            }
            // Setting SelectedIndex fires comboBoxBank_SelectedIndexChanged, so the list is built
            // as soon as the form opens.
            if (comboBoxBank.Items.Count > 0) comboBoxBank.SelectedIndex = 0;
        }

        protected override DataTable cstms()
        {
            return DbFunc.table(@"select c.cstmid, c.name, d.nyukin_plan from data d, cstminfo c
                where d.lastflag=1 and c.cstmid=d.cstmid and c.koza=? and d.振替額=0 and d.nyukin_plan>0 order by c.cstmid", bank);
        }

        // 銀行を選んだら、その振替日を入金日にして一覧にする
        private void comboBoxBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            bank = int.Parse(comboBoxBank.Text.Split(':')[0]);
            // ConfOpt.banks is indexed by the bank id parsed from the combo text.
            textBoxDate.Text = ConfOpt.banks[bank].trnsDate;
            list();
        }
    }
}
