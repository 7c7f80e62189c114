/*
 * Provides a base registration screen that edits up to two database tables directly in grids. A
 * derived form passes titles and SQL to the protected constructor, and each add call loads a query
 * through DbFunc.table, keeps the adapter DbFunc.adpt holds at that point, and fills its grid with
 * string copies of the rows. Save copies each grid back into its DataTable with toTable. It then
 * sends only the changes through the matching adapter inside one DbFunc.cn transaction, accepts
 * them after commit and calls the saved hook.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 表をそのまま編集する登録画面（銀行、検針地区、住所）。上の表と、あれば下の表
    /// </summary>
    public partial class FormGridReg : Form
    {
        /// <summary>
        /// These three lists run in parallel: index i of grids, tables and adapters always belongs
        /// to the same add call, so index 0 is the upper grid and index 1 the lower one.
        /// </summary>
        List<DataGridView> grids = new List<DataGridView>();
        List<DataTable> tables = new List<DataTable>();
        List<OleDbDataAdapter> adapters = new List<OleDbDataAdapter>();

        public FormGridReg()
        {
            InitializeComponent();
        }

        // sql2 が null なら下の表は無し
        protected FormGridReg(string title1, string sql1, string title2, string sql2) : this()
        {
            add(dataGridView1, label1, title1, sql1);
            if (sql2 != null)
            {
                add(dataGridView2, label2, title2, sql2);
                return;
            }
            label2.Visible = false;
            dataGridView2.Visible = false;
            // With one table, the upper grid takes over the lower grid's space: 363 + 250 = 613
            // bottom, minus top 75, gives a height of 538.
            dataGridView1.Height = dataGridView2.Bottom - dataGridView1.Top;
        }

        void add(DataGridView grid, Label label, string title, string sql)
        {
            label.Text = title;
            DataTable t = DbFunc.table(sql);
            tables.Add(t);
            // The adapter is read immediately after DbFunc.table(sql), so each table is paired
            // with the adapter as it stood for its own query.
            adapters.Add(DbFunc.adpt);
            DbFunc.cmbldr(DbFunc.adpt);
            // Mono の表は DataTable につなぐと２つ目の新しい行で落ちるので、つながずに値を文字で入れ、保存で DataTable に戻す
            foreach (DataColumn c in t.Columns) grid.Columns.Add(c.ColumnName, c.ColumnName);
            // Convert.ToString turns DBNull into "". Each grid row's Tag keeps its source DataRow,
            // and toTable uses that link to tell edited rows from new ones.
            foreach (DataRow r in t.Rows) grid.Rows[grid.Rows.Add(r.ItemArray.Select(v => Convert.ToString(v)).ToArray())].Tag = r;
            grids.Add(grid);
        }

        // 表の行を DataTable に戻す（表で消した行は消し、何も入れていない新しい行は入れない）
        static void toTable(DataGridView grid, DataTable t)
        {
            // The empty new-row placeholder at the bottom of the grid is left out, so it is never
            // written back.
            List<DataGridViewRow> rows = grid.Rows.Cast<DataGridViewRow>().Where(g => !g.IsNewRow).ToList();
            // t.Select() returns only rows not yet deleted, so a DataRow whose grid row was
            // removed is deleted once and not again on a later save.
            foreach (DataRow r in t.Select()) if (!rows.Any(g => g.Tag == r)) r.Delete();
            foreach (DataGridViewRow g in rows)
            {
                // A blank cell becomes DBNull. Other text is assigned as a string, and converting
                // it to the column type can throw, which btnSave_Click catches.
                object[] v = g.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value) == "" ? DBNull.Value : c.Value).ToArray();
                // A newly added DataRow is stored back into Tag, so a second save updates that row
                // instead of adding it again.
                if (g.Tag != null) ((DataRow)g.Tag).ItemArray = v;
                else if (!v.All(x => x is DBNull)) g.Tag = t.Rows.Add(v);
            }
        }

        // 保存した後に、読み込み直す設定があれば読み込む
        protected virtual void saved() { }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // 番号の重複や空欄、数字の欄の文字で書けない行があれば、何も変えない
            DbFunc.sTrans = DbFunc.cn.BeginTransaction();
            try
            {
                for (int i = 0; i < tables.Count; i++)
                {
                    // EndEdit first pushes a cell still being edited into the grid's values, or
                    // that last edit would be missed.
                    grids[i].EndEdit();
                    toTable(grids[i], tables[i]);
                    DataTable changes = tables[i].GetChanges();
                    // GetChanges returns null when nothing changed, and then Update is skipped for
                    // that table.
                    if (changes != null) adapters[i].Update(changes);
                }
                DbFunc.sTrans.Commit();
            }
            catch (Exception ex)
            {
                // AcceptChanges is not reached on failure, so the tables keep their pending
                // changes and the next save tries them again.
                DbFunc.sTrans.Rollback();
                MessageBox.Show("保存できませんでした\n\n" + ex.Message);
                return;
            }
            // Changes are accepted only after the commit succeeds, so the next GetChanges sends
            // only newer edits.
            foreach (DataTable t in tables) t.AcceptChanges();
            saved();
            MessageBox.Show("保存しました");
        }
    }
}
