/*
 * Lists collection customers who still owe money, each with a check box and an editable amount,
 * and books the checked amounts as payments on the entered date. Load calls list(), which fills
 * the grid from cstms(); a subclass may override cstms() to list other customers. btnNyukin checks
 * the date and every checked amount before writing anything. Only then does it book each checked
 * row through FormNyukinEach.book, passing the furikae flag, and rebuild the list from the
 * database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace csSuido
{
    // 一括入金処理（集金客）: 印の付いた顧客の金額を入金日に記帳する（振替客は FormNyukinKoza）
    public partial class FormNyukinSyukin : Form
    {
        /// <summary>
        /// Passed unchanged to FormNyukinEach.book for every booked row; false unless set
        /// elsewhere.
        /// </summary>
        protected bool furikae;         // 振替日、振替額に記帳する

        public FormNyukinSyukin()
        {
            InitializeComponent();
            textBoxDate.Text = DateTime.Today.ToString("yyyy/MM/dd");
            // Column 0 is the check box that btnNyukin tests, and column 3 stays editable so an
            // amount can be changed before booking.
            dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "入金" });
            dataGridView1.Columns.Add("cstmid", "顧客番号");
            dataGridView1.Columns.Add("name", "氏　名");
            dataGridView1.Columns.Add("kingaku", "金　額");
            dataGridView1.Columns[1].ReadOnly = true;
            dataGridView1.Columns[2].ReadOnly = true;
        }

        // 一覧にする顧客（番号、氏名、入金予定額）: 最終行が未入金の集金客
        protected virtual DataTable cstms()
        {
            // Column order cstmid, name, nyukin_plan must match r[0], r[1] and r[2] in list().
            return DbFunc.table(@"select c.cstmid, c.name, d.nyukin_plan from data d, cstminfo c
                where d.lastflag=1 and c.cstmid=d.cstmid and c.koza=0 and d.集金額=0 and d.差引残>0 order by c.cstmid");
        }

        protected void list()
        {
            dataGridView1.Rows.Clear();
            foreach (DataRow r in cstms().Rows)
            {
                // Every row starts checked. The amount goes in as text, so a null nyukin_plan
                // becomes "" and is rejected later if that row stays checked.
                dataGridView1.Rows.Add(true, string.Format(ConfOpt.cstmidFmt, r[0]), r[1], r[2].ToString());
            }
        }

        private void FormNyukinSyukin_Load(object sender, EventArgs e)
        {
            list();
        }

        private void btnNyukin_Click(object sender, EventArgs e)
        {
            DateTime d;
            if (FormNyukinEach.dateOf(textBoxDate, out d) == false) return;
            int kingaku;
            // 金額を先に確かめて、誤りがあれば何も記帳しない
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Equals is false for null or unchecked cells, so bad amounts in unchecked rows
                // are ignored; "1,000" fails int.TryParse here and stops the whole run.
                if (Equals(r.Cells[0].Value, true) && int.TryParse(Convert.ToString(r.Cells[3].Value), out kingaku) == false)
                {
                    MessageBox.Show(r.Cells[1].Value + " の金額の入力ミスです");
                    return;
                }
            }
            int n = 0;
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (Equals(r.Cells[0].Value, true))
                {
                    // Both int.Parse calls succeed because the first loop already accepted every
                    // checked amount.
                    FormNyukinEach.book(int.Parse(r.Cells[1].Value.ToString()), d, int.Parse(Convert.ToString(r.Cells[3].Value)), furikae);
                    n++;
                }
            }
            list();
            MessageBox.Show(n + " 件入金しました");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
