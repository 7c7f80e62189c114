using System;
using System.Linq;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 屋号（請求書などの事業者名の行 1～5）、その他の料金の名前 1～4（MyagoOthItem）と
    /// 担当者 0～10（MareaTanto の id 0 の行）の登録
    /// </summary>
    public partial class FormYagoTantoEtc : Form
    {
        public FormYagoTantoEtc()
        {
            InitializeComponent();
            dataGridView1.Columns.Add("item", "項目");
            dataGridView1.Columns.Add("value", "内容");
            dataGridView1.Columns[0].ReadOnly = true;
            dataGridView1.Columns[1].Width = 500;
            dataGridView1.AllowUserToAddRows = false;
            for (int i = 1; i < 6; i++) dataGridView1.Rows.Add("屋号" + i, ConfOpt.yago[i]);
            for (int i = 1; i < 5; i++) dataGridView1.Rows.Add("その他の料金" + i, ConfOpt.oth4item[i]);
            for (int i = 0; i < 11; i++) dataGridView1.Rows.Add("担当者" + i, ConfOpt.tanto[i]);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            object[] v = dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => (object)Convert.ToString(r.Cells[1].Value)).ToArray();
            // どちらの表にも主キーが無いので、行を消して入れ直す
            DbFunc.exec("delete from MyagoOthItem where id=0");
            DbFunc.exec("insert into MyagoOthItem (id,yago1,yago2,yago3,yago4,yago5,oth1,oth2,oth3,oth4) values (0,?,?,?,?,?,?,?,?,?)", v.Take(9).ToArray());
            DbFunc.exec("delete from MareaTanto where id=0");
            DbFunc.exec("insert into MareaTanto (id,item0,item1,item2,item3,item4,item5,item6,item7,item8,item9,item10) values (0,?,?,?,?,?,?,?,?,?,?,?)", v.Skip(9).ToArray());
            // 請求書の屋号と、請求・領収の作成の担当者の一覧に反映する
            ConfOpt.confYagoOthItem();
            ConfOpt.confAreaTantoHCenter();
            MessageBox.Show("保存しました");
        }
    }
}
