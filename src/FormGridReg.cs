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
            dataGridView1.Height = dataGridView2.Bottom - dataGridView1.Top;
        }

        void add(DataGridView grid, Label label, string title, string sql)
        {
            label.Text = title;
            tables.Add(DbFunc.table(sql));
            adapters.Add(DbFunc.adpt);
            DbFunc.cmbldr(DbFunc.adpt);
            grid.DataSource = tables[tables.Count - 1];
            grids.Add(grid);
        }

        static bool empty(DataRow r)
        {
            return r.ItemArray.All(v => v is DBNull);
        }

        // 保存した後に、読み込み直す設定があれば読み込む
        protected virtual void saved() { }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // 編集中のセルと行も表に入れる（何も入れていない新しい行は入れない）
            for (int i = 0; i < grids.Count; i++)
            {
                grids[i].EndEdit();
                if (grids[i].CurrentRow != null && !grids[i].CurrentRow.IsNewRow) BindingContext[tables[i]].EndCurrentEdit();
            }
            // 番号の重複や空欄で書けない行があれば、何も変えない
            DbFunc.sTrans = DbFunc.cn.BeginTransaction();
            try
            {
                for (int i = 0; i < tables.Count; i++)
                {
                    DataTable changes = tables[i].GetChanges();
                    if (changes == null) continue;
                    // 何も入れていない新しい行は入れない（Mono の表では、新しい行に入ると空の行もできる）
                    foreach (DataRow r in changes.Select("", "", DataViewRowState.Added)) if (empty(r)) changes.Rows.Remove(r);
                    adapters[i].Update(changes);
                }
                DbFunc.sTrans.Commit();
            }
            catch (Exception ex)
            {
                DbFunc.sTrans.Rollback();
                MessageBox.Show("保存できませんでした\n\n" + ex.Message);
                return;
            }
            foreach (DataTable t in tables)
            {
                t.AcceptChanges();
                foreach (DataRow r in t.Select()) if (empty(r)) t.Rows.Remove(r);
            }
            saved();
            MessageBox.Show("保存しました");
        }
    }
}
