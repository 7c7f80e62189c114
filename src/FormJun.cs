/*
 * Lets the user edit only the reading order of each customer in a grid bound directly to a
 * DataTable. On save, the table is written back through the adapter left by DbFunc.table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 検針順の設定（検針用紙とハンディのデータは kensinjun の順）
    /// </summary>
    public partial class FormJun : Form
    {
        DataTable dtbl;

        public FormJun()
        {
            InitializeComponent();
        }

        private void FormJun_Load(object sender, EventArgs e)
        {
            // DbFunc.adpt に残るので、保存でこの表を書き戻せる
            dtbl = DbFunc.table("select cstmid,name,kensinjun from cstminfo where cstmid>0 order by kensinjun");
            dataGridView1.DataSource = dtbl;
            dataGridView1.Columns[0].HeaderText = "顧客番号";
            // For example, a cstm_keta of 5 gives the format "00000", so customer 12 shows as
            // 00012.
            dataGridView1.Columns[0].DefaultCellStyle.Format = new string('0', ConfOpt.cstm_keta);
            dataGridView1.Columns[1].HeaderText = "氏名";
            dataGridView1.Columns[2].HeaderText = "検針順";
            // Only the kensinjun column stays editable.
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[1].ReadOnly = true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // 編集中の行も表に入れてから書き戻す
            if (dataGridView1.EndEdit() == false) return;
            // EndCurrentEdit commits the current row's pending edit into dtbl. Without it, Update
            // would not see that row.
            BindingContext[dtbl].EndCurrentEdit();
            DbFunc.cmbldr(DbFunc.adpt);
            // Update writes only the rows dtbl marks as changed.
            DbFunc.adpt.Update(dtbl);
            MessageBox.Show("保存しました");
        }

        // 検針順が数字でない（その入力は表に入らない）
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("検針順は数字で入力してください");
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
