/*
 * Edits one comment per customer in the comment table. The combo lists ConfOpt.numCstms, and a
 * selected index maps to the same position in ConfOpt.cstmNums, so confNumCstm must have run
 * first. Typed numbers are checked against cstmNums too. cstm holds the chosen number and decides
 * whether saving is allowed.
 */
using System;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 顧客ごとのコメント（comment 表、130 字まで）。請求・領収の作成でコメントを選ぶと印字する
    /// </summary>
    public partial class FormCommentEach : Form
    {
        string cstm;    // 選んだ顧客番号（"0012"）

        public FormCommentEach()
        {
            InitializeComponent();
            comboBox1.Items.AddRange(ConfOpt.numCstms);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex >= 0) readComment(ConfOpt.cstmNums[comboBox1.SelectedIndex]);
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // 番号だけでも「番号:氏名」でもよい
            if (e.KeyCode == Keys.Return) readComment(comboBox1.Text.Split(':')[0]);
        }

        private void readComment(string num)
        {
            // Clearing first means a failed lookup leaves nothing to save.
            cstm = null;
            textBox1.Text = "";
            // The typed number must match the zero-padded form exactly: with 4 digits, "12" is
            // rejected and "0012" is accepted.
            if (Array.IndexOf(ConfOpt.cstmNums, num) == -1)
            {
                MessageBox.Show(num + " は存在しません");
                return;
            }
            cstm = num;
            // Convert.ToString turns both null (no row) and DBNull into "".
            textBox1.Text = Convert.ToString(DbFunc.scalar("select comment from comment where cstmid=?", int.Parse(cstm)));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cstm == null)
            {
                MessageBox.Show("顧客を選んでください");
                return;
            }
            // cstm only ever holds a number taken from cstmNums, so it parses. An update that
            // changes zero rows means the customer has no row yet, so the comment is inserted
            // instead.
            int id = int.Parse(cstm);
            // 空のコメントは行ごと消す
            if (textBox1.Text.Trim() == "")
                DbFunc.exec("delete from comment where cstmid=?", id);
            else if (DbFunc.exec("update comment set comment=? where cstmid=?", textBox1.Text, id) == 0)
                DbFunc.exec("insert into comment (cstmid,comment) values (?,?)", id, textBox1.Text);
            MessageBox.Show("保存しました");
        }
    }
}
