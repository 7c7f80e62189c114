/*
 * Registers a new customer or edits an existing one, with the mode ("sinki" or "henko") fixed at
 * construction. cols and boxes are parallel arrays, so saving builds its values in cols order:
 * trimmed text from text boxes, and from combo boxes the number before '：'. Editing loads a
 * cstminfo row into the boxes and later updates that row. Registering goes through the static
 * sinki, which can also be called from elsewhere and reports failure as a message string. Both
 * paths reload the customer list with ConfOpt.confNumCstm after saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 顧客の新規登録（"sinki"）と顧客情報の変更（"henko"）
    /// </summary>
    public partial class FormCstmReg : Form
    {
        string mode;

        // 画面で入力する cstminfo の項目と、その入力欄（同じ順）
        public static readonly string[] cols = { "name", "name2", "tel", "posCode", "addr12", "meterNo", "memo1",
            "k_name", "kana", "k_num", "rank", "rank2", "koza", "no_zan", "nyukin_plan_month" };
        /// <summary>
        /// boxes[i] is the input for cols[i], so both arrays must keep the same length and order.
        /// </summary>
        Control[] boxes;

        // 番号が使われているときの sinki の答え
        public const string used = "この顧客番号は使われています";

        public FormCstmReg(string mode)
        {
            InitializeComponent();
            this.mode = mode;
            boxes = new Control[] { textBoxName, textBoxName2, textBoxTel, textBoxPosCode, textBoxAddr12, textBoxMeterNo, textBoxMemo1,
                textBoxKName, textBoxKana, textBoxKNum, comboBoxRank, comboBoxRank2, comboBoxKoza, comboBoxNoZan, comboBoxNyukinPlanMonth };

            // 選択肢は「番号：名前」
            for (int i = 0; i < 256; i++)
            {
                // Only non-empty names among the 256 slots become choices, so an item's index can
                // differ from its rank number; that is why num parses the text and does not use
                // SelectedIndex.
                if (CalcRate.rankname[i] != "") comboBoxRank.Items.Add(i + "：" + CalcRate.rankname[i]);
                if (CalcRate2.rankname[i] != "") comboBoxRank2.Items.Add(i + "：" + CalcRate2.rankname[i]);
            }
            // Choice 0 is collection; the banks from Mginko follow, each with its id as the
            // number.
            comboBoxKoza.Items.Add("0：集金");
            DbFunc.cmd.CommandText = "select id,銀行名 from Mginko order by id";
            // This uses the shared reader, which is closed right after the loop so later commands
            // can run.
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            while (DbFunc.reader.Read()) comboBoxKoza.Items.Add(DbFunc.reader[0] + "：" + DbFunc.reader[1]);
            DbFunc.reader.Close();

            if (mode == "henko")
            {
                this.Text = "顧客情報の変更";
                comboBox1.Items.AddRange(ConfOpt.numCstms);
                textBoxCstmid.Visible = false;
                // Editing creates no reading row, so the first-reading date and meter inputs are
                // hidden.
                labelKdate.Visible = textBoxKdate.Visible = labelMeter.Visible = textBoxMeter.Visible = false;
            }
            else
            {
                this.Text = "顧客の新規登録";
                comboBox1.Visible = false;
                // A new registration defaults every combo box to its first choice.
                foreach (Control c in boxes) if (c is ComboBox) ((ComboBox)c).SelectedIndex = 0;
                textBoxKdate.Text = DateTime.Today.ToString("yyyy/MM/dd");
            }
        }

        // 選んだ項目の番号（「番号：名前」の番号）。選んでいなければ 0
        static int num(ComboBox c)
        {
            // The split uses the full-width colon of the choices, so "3：name" gives 3.
            return c.SelectedIndex < 0 ? 0 : int.Parse(c.Text.Split('：')[0]);
        }

        // 変更する顧客を選んだら、その情報を表示する
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The customer number is the text before the half-width ':' of the list item, and
            // Rows[0] expects the row to exist.
            DataRow r = DbFunc.table("select * from cstminfo where cstmid=?", int.Parse(comboBox1.Text.Split(':')[0])).Rows[0];
            for (int i = 0; i < cols.Length; i++)
            {
                ComboBox c = boxes[i] as ComboBox;
                // FindString matches the prefix "value：", so rank 3 selects "3：name"; with no
                // match the index becomes -1, which num then saves as 0.
                if (c != null) c.SelectedIndex = c.FindString(r[cols[i]] + "：");
                else boxes[i].Text = r[cols[i]].ToString();
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            object[] vals = new object[cols.Length];
            for (int i = 0; i < cols.Length; i++)
                vals[i] = boxes[i] is ComboBox ? (object)num((ComboBox)boxes[i]) : boxes[i].Text.Trim();

            if (mode == "henko")
            {
                if (comboBox1.SelectedIndex < 0) { MessageBox.Show("顧客を選んでください"); return; }
                if (textBoxName.Text.Trim() == "") { MessageBox.Show("氏名を入力してください"); return; }
                List<object> v = new List<object>(vals);
                v.Add(int.Parse(comboBox1.Text.Split(':')[0]));
                // This builds "update cstminfo set name=?,name2=?,…,nyukin_plan_month=? where
                // cstmid=?", with the selected customer's number appended as the last value.
                DbFunc.exec("update cstminfo set " + string.Join("=?,", cols) + "=? where cstmid=?", v.ToArray());
            }
            else
            {
                string r = sinki(textBoxCstmid.Text, textBoxKdate.Text, textBoxMeter.Text, vals);
                if (r != "") { MessageBox.Show(r); return; }
            }
            ConfOpt.confNumCstm();
            MessageBox.Show("保存しました");
        }

        /// <summary>
        /// 新しい顧客を登録する：cstminfo（vals は cols の順、kensinjun は顧客番号）と、
        /// 最初の検針日と指針の検針データ（最終行。料金、前月残、差引残は 0）。
        /// できなければその理由を返す（登録できれば ""）
        /// </summary>
        public static string sinki(string id, string date, string meter, object[] vals)
        {
            int cstmid;
            double m;
            // Checks run in order and return the first failure: number, name (vals[0] is name),
            // date, meter, then whether the number is already used.
            if (!int.TryParse(id.Trim(), out cstmid) || cstmid <= 0) return "顧客番号を入力してください";
            if (vals[0].ToString() == "") return "氏名を入力してください";
            // The date is normalized before it is checked, and the normalized form is what gets
            // parsed below.
            date = MySub.dateAddSlash(date.Trim());
            if (MySub.dateCheck(date) == false) return "検針日の入力ミスです";
            if (!double.TryParse(meter, out m)) return "指針の入力ミスです";
            if ((int)DbFunc.scalar("select count(*) from cstminfo where cstmid=?", cstmid) > 0) return used;

            List<object> v = new List<object>(vals);
            v.Add(cstmid);
            v.Add(cstmid);
            // There are 15 cols, so new string(',', 16).Replace gives 16 ",?" after the first "?",
            // 17 placeholders in all, for the cols plus cstmid and kensinjun.
            DbFunc.exec("insert into cstminfo (" + string.Join(",", cols) + ",cstmid,kensinjun) values (?" + new string(',', cols.Length + 1).Replace(",", ",?") + ")", v.ToArray());
            DateTime d = DateTime.Parse(date);
            // The first data row gets lastflag 1, so the next reading finds it as the previous
            // one; the expected date equals the reading date, and the meter is rounded to one
            // decimal.
            DbFunc.exec(@"insert into data (cstmid,検針日,予想日,指針,消費量,平均,料金,前月残,差引残,nyukin_plan,chng,lastflag,gesui)
                values (?,?,?,?,?,?,?,?,?,?,?,?,?)", cstmid, d, d, MySub.ToHalfAdjust(m, 1), 0, 0, 0, 0, 0, 0, "", 1, 0);
            return "";
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
