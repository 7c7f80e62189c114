/*
 * Renumbers or deletes one customer in every table that has a cstmid column. Both buttons first
 * check the selection. They then hand a single SQL template to eachTable, which runs it against
 * all listed tables inside one transaction. After a commit it reloads the customer list from
 * ConfOpt, so the combo box shows the new numbers. The old number always comes from the text of
 * the selected combo item.
 */
using System;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 顧客番号の変更、削除（顧客番号を持つすべての表で）
    /// </summary>
    public partial class FormCstmMvRm : Form
    {
        /// <summary>
        /// Every table here gets the same statement, so each must have a cstmid column; one failing
        /// table rolls back the change in all of them.
        /// </summary>
        static readonly string[] tables = { "cstminfo", "data", "tenken", "comment", "other1", "other2", "other3", "other4", "yobi", "haiso" };

        public FormCstmMvRm()
        {
            InitializeComponent();
            comboBox1.Items.AddRange(ConfOpt.numCstms);
        }

        private void buttonMove_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0) { MessageBox.Show("顧客を選んでください"); return; }
            int n;
            if (!int.TryParse(textBoxNew.Text.Trim(), out n) || n <= 0) { MessageBox.Show("新しい顧客番号を入力してください"); return; }
            // The new number is refused if any cstminfo row already uses it, so renumbering never
            // merges two customers.
            if ((int)DbFunc.scalar("select count(*) from cstminfo where cstmid=?", n) > 0)
            {
                MessageBox.Show("顧客番号 " + string.Format(ConfOpt.cstmidFmt, n) + " は使われています");
                return;
            }
            // The values go in the order of the placeholders: the new number for SET first, then
            // the old number for WHERE.
            if (eachTable("update {0} set cstmid=? where cstmid=?", n, cstmid())) MessageBox.Show("顧客番号を変更しました");
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0) { MessageBox.Show("顧客を選んでください"); return; }
            DialogYesNo dyesno = new DialogYesNo(comboBox1.Text + " を削除しますか");
            dyesno.ShowDialog();
            if (dyesno.DialogResult != DialogResult.Yes) return;
            if (eachTable("delete from {0} where cstmid=?", cstmid())) MessageBox.Show("削除しました");
        }

        int cstmid()
        {
            // The number is the text before ':' in the selected item, so an item such as "12:name"
            // gives 12.
            return int.Parse(comboBox1.Text.Split(':')[0]);
        }

        // すべての表に同じ SQL をひとつのトランザクションで行い、顧客の一覧を読み直す
        bool eachTable(string sql, params object[] vals)
        {
            // The transaction is set on the shared command, so every exec in the loop joins it.
            DbFunc.sTrans = DbFunc.cn.BeginTransaction();
            DbFunc.cmd.Transaction = DbFunc.sTrans;
            try
            {
                foreach (string t in tables) DbFunc.exec(string.Format(sql, t), vals);
                DbFunc.sTrans.Commit();
            }
            catch (Exception eq)
            {
                DbFunc.sTrans.Rollback();
                MessageBox.Show(eq.Message, "エラー");
                return false;
            }
            finally
            {
                // The transaction is cleared from the shared command on both success and failure,
                // so later commands are not bound to a finished transaction.
                DbFunc.cmd.Transaction = null;
            }
            // The list is reloaded only after a commit; after a rollback the combo keeps its old
            // items.
            ConfOpt.confNumCstm();
            comboBox1.Items.Clear();
            comboBox1.Items.AddRange(ConfOpt.numCstms);
            textBoxNew.Text = "";
            return true;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
