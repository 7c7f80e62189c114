/*
 * Edits one integer column of cstminfo per customer, showing each stored value as names[value].
 * Load fills the combo box with the non-empty names and the grid with each customer's current
 * name. btnSet copies the chosen name into the selected rows, and btnSave turns each name back
 * into its index and writes it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 顧客別料金種別登録（cstminfo の列の値を名前で選ぶ）。FormRateCstm2 と FormNyukinPlanCstm も列と名前を変えて使う
    /// </summary>
    public partial class FormRateCstm : Form
    {
        string column;          // cstminfo の列
        string[] names;         // 値ごとの名前（空の値は選べない）

        /// <summary>
        /// By default the form edits the rank column, using CalcRate.rankname as the names.
        /// </summary>
        public FormRateCstm() : this("rank", CalcRate.rankname, "料金種別") { }

        protected FormRateCstm(string col, string[] list, string header)
        {
            InitializeComponent();
            column = col; names = list; colKind.HeaderText = header;
        }

        private void FormRateCstm_Load(object sender, EventArgs e)
        {
            foreach (string n in names) if (n != "") comboBox1.Items.Add(n);
            // 名前の無い値は空で見せる（空の値は get_cstm_info と同じく 0）
            foreach (DataRow r in DbFunc.table("select cstmid,name," + column + " from cstminfo where cstmid>0 order by cstmid").Rows)
            {
                int v;
                // TryParse leaves v at 0 when the value is null or not a number.
                int.TryParse(r[2].ToString(), out v);
                dataGridView1.Rows.Add(string.Format(ConfOpt.cstmidFmt, r[0]), r[1], v < names.Length && names[v] != "" ? names[v] : null);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (comboBox1.Text == "") { MessageBox.Show(colKind.HeaderText + "を選んでください"); return; }
            // The grid is read-only, so this is the only way a cell changes.
            foreach (DataGridViewRow r in dataGridView1.SelectedRows) r.Cells[2].Value = comboBox1.Text;
        }

        // 名前の無い値の顧客は変えない
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // A blank cell holds null, which matches no entry, so IndexOf gives -1; a cell
                // equal to names[2] writes 2. Every named row is written, even if unchanged.
                int v = Array.IndexOf(names, r.Cells[2].Value);
                if (v >= 0) DbFunc.exec("update cstminfo set " + column + "=? where cstmid=?", v, int.Parse((string)r.Cells[0].Value));
            }
            MessageBox.Show("保存しました");
        }
    }
}
