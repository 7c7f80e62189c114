/*
 * Fills the form from the options row of Moptions when it loads, and on save checks the entries,
 * copies them back into that same row and writes it to the database. Loading must come first,
 * because it sets both dtbl and DbFunc.adpt, and btnSave_Click uses them to write the row back.
 * The syokai choice is read from ConfOpt, not from the row. After saving, ConfOpt.setOptions
 * reloads the program-wide settings.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace csSuido
{
    public partial class FormOptions : Form
    {
        /// <summary>
        /// Holds the table filled at load. Only its first row is read and written back on save.
        /// </summary>
        private static DataTable dtbl;

        public FormOptions()
        {
            InitializeComponent();
        }

        private void FormOptions_Load(object sender, EventArgs e)
        {
            DbFunc.createAdapter("select * from Moptions");
            dtbl = new DataTable();
            // The table must contain at least one row, because every field below is read from
            // Rows[0].
            DbFunc.adpt.Fill(dtbl);
            //文字列の設定項目
            bu_driveTextBox.Text = dtbl.Rows[0]["bu_drive"].ToString();
            zdriveTextBox.Text = dtbl.Rows[0]["zdrive"].ToString();
            // If the column holds a number, F2 shows two decimals, so 1.1 is displayed as 1.10.
            taxTextBox.Text = string.Format("{0:F2}", dtbl.Rows[0]["tax"]);
            //コンボボックスの設定項目
            bill_trns_omitComboBox.Text = dtbl.Rows[0]["bill_trns_omit"].ToString();
            jpostTextBox.Text = dtbl.Rows[0]["jpost"].ToString();
            print_pointComboBox.Text = dtbl.Rows[0]["print_point"].ToString();
            calc_pointComboBox.Text = dtbl.Rows[0]["calc_point"].ToString();
            per_pointTextBox.Text = dtbl.Rows[0]["per_point"].ToString();
            nyukin_plan_monthComboBox.Text = dtbl.Rows[0]["nyukin_plan_month"].ToString();
            //数字の設定項目
            yobi_zan_of_ipponTextBox.Text = dtbl.Rows[0]["yobi_zan_of_ippon"].ToString();
            plan_daysTextBox.Text = dtbl.Rows[0]["plan_days"].ToString();
            nengo_kanzanTextBox.Text = dtbl.Rows[0]["nengo_kanzan"].ToString();
            //コンボボックスの設定項目
            pre_syohi_prnComboBox.Text = dtbl.Rows[0]["pre_syohi_prn"].ToString();
            print_GesuiComboBox.Text = dtbl.Rows[0]["print_other"].ToString();
            cstm_ketaComboBox.Text = dtbl.Rows[0]["cstm_keta"].ToString();
            //検針データを保持する年数 0:無制限
            holdDataYearComboBox.Text = dtbl.Rows[0]["holdDataYear"].ToString();
            //履歴データを保持する年数 0:無制限
            holdHisYearComboBox.Text = dtbl.Rows[0]["holdHisYear"].ToString();
            // Any nonzero value selects index 1, so the box can only show 0 or 1.
            if (ConfOpt.syokai == 0) {
                syokai_comboBox.SelectedIndex = 0;
            } else {
                syokai_comboBox.SelectedIndex = 1;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Each check below clears this flag, so a single message covers every field that
            // failed.
            bool f = true;
            //空白がないか
            zdriveTextBox.Text = zdriveTextBox.Text.Trim();
            jpostTextBox.Text = jpostTextBox.Text.Trim();
            yobi_zan_of_ipponTextBox.Text = yobi_zan_of_ipponTextBox.Text.Trim();
            plan_daysTextBox.Text = plan_daysTextBox.Text.Trim();
            nengo_kanzanTextBox.Text = nengo_kanzanTextBox.Text.Trim();
            taxTextBox.Text = taxTextBox.Text.Trim();
            per_pointTextBox.Text = per_pointTextBox.Text.Trim();

            if (zdriveTextBox.Text == "") f = false;
            if (jpostTextBox.Text == "") f = false;
            if (yobi_zan_of_ipponTextBox.Text == "") f = false;
            if (plan_daysTextBox.Text == "") f = false;
            if (nengo_kanzanTextBox.Text == "") f = false;
            if (per_pointTextBox.Text == "") f = false;
            if (taxTextBox.Text == "") f = false;

            if (f == false) { MessageBox.Show("未入力の項目があります"); return; }
            
            //数字が正しく入っているか
            f = true;
            int i;
            double d;
            // These checks only test the format and throw the parsed value away. The row still
            // receives the text itself. For example, "1.05" passes the double check for tax but
            // would fail an int check.
            if (int.TryParse(jpostTextBox.Text, out i) == false) f = false;
            if (int.TryParse(plan_daysTextBox.Text, out i) == false) f = false;
            if (int.TryParse(nengo_kanzanTextBox.Text, out i) == false) f = false;
            if (int.TryParse(per_pointTextBox.Text, out i) == false) f = false;
            if (double.TryParse(yobi_zan_of_ipponTextBox.Text, out d) == false) f = false;
            if (double.TryParse(taxTextBox.Text, out d) == false) f = false;
            if (f == false) { MessageBox.Show("数値に入力ミスがあります"); return; }

            //1ポイントを算出する金額「1ポイントを算出する金額」を0で保存すると月次処理で0割りでエラー
            if (per_pointTextBox.Text == "0") per_pointTextBox.Text = "1000000";


            //コンボボックスが未入力の項目をチェック
            foreach (Control a in this.Controls) if (a is ComboBox) if (a.Text == "") { MessageBox.Show("未選択の項目があります"); return; }
         
            //テーブルにセットする。
            //最初に全フィールドの値をセット
            dtbl.Rows[0]["bu_drive"] = this.bu_driveTextBox.Text ;
            // The foreach above checks every combo box in Controls, hidden ones such as
            // holdHisYearComboBox included. So each combo Text copied below is one of its item
            // strings.
            dtbl.Rows[0]["zdrive"] = this.zdriveTextBox.Text ;
            dtbl.Rows[0]["tax"] = this.taxTextBox.Text ;
            dtbl.Rows[0]["bill_trns_omit"] = this.bill_trns_omitComboBox.Text ;
            dtbl.Rows[0]["jpost"] = this.jpostTextBox.Text ;
            dtbl.Rows[0]["print_point"] = this.print_pointComboBox.Text ;
            dtbl.Rows[0]["calc_point"] = this.calc_pointComboBox.Text ;
            dtbl.Rows[0]["per_point"] = this.per_pointTextBox.Text ;
            dtbl.Rows[0]["nyukin_plan_month"] = this.nyukin_plan_monthComboBox.Text ;
            dtbl.Rows[0]["yobi_zan_of_ippon"] = this.yobi_zan_of_ipponTextBox.Text ;
            dtbl.Rows[0]["plan_days"] = this.plan_daysTextBox.Text ;
            dtbl.Rows[0]["nengo_kanzan"] = this.nengo_kanzanTextBox.Text ;
            dtbl.Rows[0]["pre_syohi_prn"] = this.pre_syohi_prnComboBox.Text ;
            dtbl.Rows[0]["print_other"] = this.print_GesuiComboBox.Text ;
            dtbl.Rows[0]["cstm_keta"] = this.cstm_ketaComboBox.Text ;
            dtbl.Rows[0]["holdDataYear"] = this.holdDataYearComboBox.Text;
            dtbl.Rows[0]["holdHisYear"] = this.holdHisYearComboBox.Text;
            // Only syokai is stored as the selected index, 0 or 1, rather than as item text.
            dtbl.Rows[0]["syokai"] = this.syokai_comboBox.SelectedIndex;

            // This runs on the same adapter that filled dtbl during load, just before Update
            // writes the edited row through it.
            DbFunc.cmbldr(DbFunc.adpt);
            //テーブルの内容をデータベースに反映させる
            DbFunc.adpt.Update(dtbl);
            //変更した内容をプログラム中の各変数に反映させる
            ConfOpt.setOptions();
            MessageBox.Show("保存しました");
        }
    }
}
