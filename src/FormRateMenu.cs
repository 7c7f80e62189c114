/*
 * Edits the rate kinds table and its steps table together. All steps are held in steps, and
 * dataGridView2 shows only the current kind's steps. Moving the current cell first stores the
 * shown steps back (putSteps), then loads the next kind. Save checks every field, replaces both
 * tables wholesale, then calls confRate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 水道料金改定（料金種別と、選んだ種別の段階）。下水道は FormRateMenu2 が表の名前を変えて使う
    /// </summary>
    public partial class FormRateMenu : Form
    {
        string mTable;          // 料金種別の表
        string tTable;          // 段階の表
        Action confRate;        // 保存の後に料金を読み直す
        /// <summary>
        /// Entries hold text or null when read from the table, and raw cell values when stored by
        /// putSteps; compare them through text().
        /// </summary>
        List<object[]> steps = new List<object[]>();    // すべての種別の段階（rank, index, rateAry, tanka）
        /// <summary>
        /// The rank as trimmed text, or null when no steps are shown.
        /// </summary>
        string shown;           // 段階を見せている種別

        public FormRateMenu() : this("Mryokinsyubetu", "Tryokin", CalcRate.confRate) { }

        protected FormRateMenu(string m, string t, Action conf)
        {
            InitializeComponent();
            mTable = m; tTable = t; confRate = conf;
        }

        private void FormRateMenu_Load(object sender, EventArgs e)
        {
            foreach (DataRow r in DbFunc.table("select rank,[index],rateAry,tanka from " + tTable + " order by rank,[index]").Rows) steps.Add(cells(r));
            foreach (DataRow r in DbFunc.table("select rank,料金種別,十円単位,四捨五入,基本料金,改定年月日,tyosei_each from " + mTable + " order by rank").Rows)
                dataGridView1.Rows.Add(cells(r));
            // Shows the first row's steps at start; the handler does not use its arguments.
            dataGridView1_CurrentCellChanged(null, null);
        }

        static string text(object o)
        {
            // Dates use yyyy/MM/dd so DateTime.TryParse reads them back on save; other values lose
            // padding spaces.
            return o is DateTime ? ((DateTime)o).ToString("yyyy/MM/dd") : o == null ? "" : o.ToString().Trim();
        }

        // 読んだ値は新しい行と同じに文字（空は null）にする（Mono の表は、数の値の上に打った数でない文字を捨てる）
        static object[] cells(DataRow r)
        {
            return Array.ConvertAll(r.ItemArray, v => v is DBNull ? null : text(v));
        }

        // 見せている段階を控える
        void putSteps()
        {
            if (shown == null) return;
            // Removes this rank's old steps before re-adding the grid rows, so repeated switches
            // never duplicate them.
            steps.RemoveAll(s => text(s[0]) == shown);
            foreach (DataGridViewRow g in dataGridView2.Rows)
                if (!g.IsNewRow) steps.Add(new[] { shown, g.Cells[0].Value, g.Cells[1].Value, g.Cells[2].Value });
        }

        // 選んだ行の種別の段階を見せる（番号の無い行では段階を入れられない）
        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            putSteps();
            shown = dataGridView1.CurrentRow == null ? "" : text(dataGridView1.CurrentRow.Cells[0].Value);
            // A row without a rank shows no steps and disables dataGridView2 below.
            if (shown == "") shown = null;
            dataGridView2.Rows.Clear();
            foreach (object[] s in steps) if (text(s[0]) == shown) dataGridView2.Rows.Add(s[1], s[2], s[3]);
            dataGridView2.Enabled = shown != null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 主キーの無い表なので、行を消して入れ直す
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, then stores the shown steps, so save sees every
            // edit.
            dataGridView1.EndEdit();
            dataGridView2.EndEdit();
            putSteps();
            List<object[]> kinds = new List<object[]>(), rates = new List<object[]>();
            List<byte> ranks = new List<byte>();
            foreach (DataGridViewRow g in dataGridView1.Rows)
            {
                if (g.IsNewRow) continue;
                byte rank, juen, sisya;
                double kihon;
                DateTime d = DateTime.MinValue;
                string date = text(g.Cells[5].Value);
                // rank, juen and sisya must parse as bytes (0 to 255) and kihon as a number; the
                // date may be blank, which stores DBNull.
                if (!byte.TryParse(text(g.Cells[0].Value), out rank) || text(g.Cells[1].Value) == "" || !byte.TryParse(text(g.Cells[2].Value), out juen)
                    || !byte.TryParse(text(g.Cells[3].Value), out sisya) || !double.TryParse(text(g.Cells[4].Value), out kihon) || date != "" && !DateTime.TryParse(date, out d))
                {
                    MessageBox.Show("未入力か入力ミスの項目があります");
                    return;
                }
                // Steps are matched to kinds by rank, so two kinds with one rank are rejected.
                if (ranks.Contains(rank)) { MessageBox.Show("料金種別の番号が重複しています"); return; }
                ranks.Add(rank);
                // tyosei_each sits in the hidden column and is written back as read.
                kinds.Add(new object[] { rank, text(g.Cells[1].Value), juen, sisya, kihon, date == "" ? (object)DBNull.Value : d, g.Cells[6].Value ?? DBNull.Value });
            }
            foreach (object[] s in steps)
            {
                byte rank, index;
                double rateAry, tanka;
                // 消した種別の段階は残さない
                if (!byte.TryParse(text(s[0]), out rank) || !ranks.Contains(rank)) continue;
                // rateAry is parsed as a double, so "-1", which the label gives as no upper limit,
                // passes.
                if (!byte.TryParse(text(s[1]), out index) || !double.TryParse(text(s[2]), out rateAry) || !double.TryParse(text(s[3]), out tanka))
                {
                    MessageBox.Show("未入力か入力ミスの段階があります（料金種別 " + rank + "）");
                    return;
                }
                rates.Add(new object[] { rank, index, rateAry, tanka });
            }

            // Nothing is deleted until every kind and step has passed the checks above.
            DbFunc.exec("delete from " + mTable);
            foreach (object[] k in kinds) DbFunc.exec("insert into " + mTable + " (rank,料金種別,十円単位,四捨五入,基本料金,改定年月日,tyosei_each) values (?,?,?,?,?,?,?)", k);
            DbFunc.exec("delete from " + tTable);
            foreach (object[] r in rates) DbFunc.exec("insert into " + tTable + " (rank,[index],rateAry,tanka) values (?,?,?,?)", r);
            // Runs after both tables are rewritten, so rates are read back from the new rows.
            confRate();
            MessageBox.Show("保存しました");
        }
    }
}
