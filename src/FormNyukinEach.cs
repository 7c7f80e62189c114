/*
 * Enters one customer's collected payment. It also provides the static helpers that the other
 * forms use: chooser, lastRow, dateOf and book. Choosing a customer runs lastRow, then show, which
 * stores last and shows the billed amount, payments and balance. btnSave checks the date and
 * amount, books the payment as a collection, then reloads the row so the label shows the new
 * balance.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace csSuido
{
    public partial class FormNyukinEach : Form
    {
        DataRow last;                   // 選ばれた顧客の最終行

        public FormNyukinEach()
        {
            InitializeComponent();
            textBoxDate.Text = DateTime.Today.ToString("yyyy/MM/dd");
            chooser(comboBox1, show);
        }

        /// <summary>
        /// 顧客を選ぶコンボ: 顧客を並べ、Enter か選択で、その顧客の最終行（無い顧客なら null）を show に渡す
        /// </summary>
        public static void chooser(ComboBox cb, Action<DataRow> show)
        {
            // Both selecting an item and pressing Enter after typing reach show, so a number typed
            // without picking from the list also works.
            cb.Items.AddRange(ConfOpt.numCstms);
            cb.SelectedIndexChanged += (s, e) => show(lastRow(cb));
            cb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) show(lastRow(cb)); };
        }

        // コンボの顧客（"0001:氏名" の番号）の最終行。無い顧客なら知らせて null
        public static DataRow lastRow(ComboBox cb)
        {
            // The part before the first colon is taken: "0001:氏名" gives "0001", and plain "0001"
            // stays "0001".
            string cstm = cb.Text.Split(':')[0];
            // The text must match an entry in ConfOpt.cstmNums exactly as a string; only then is
            // it parsed for the query.
            if (Array.IndexOf(ConfOpt.cstmNums, cstm) == -1)
            {
                MessageBox.Show(cstm + " は存在しません");
                return null;
            }
            return DbFunc.table("select * from data where lastflag=1 and cstmid=?", int.Parse(cstm)).Rows[0];
        }

        // 日付の入力（20240501 も可）。誤りなら知らせて false
        public static bool dateOf(TextBox tb, out DateTime d)
        {
            // dateAddSlash runs before dateCheck, and d stays DateTime.MinValue whenever false is
            // returned.
            string tmp = MySub.dateAddSlash(tb.Text.Trim());
            d = DateTime.MinValue;
            if (MySub.dateCheck(tmp) == false)
            {
                MessageBox.Show("日付の入力ミスです");
                return false;
            }
            d = DateTime.Parse(tmp);
            return true;
        }

        /// <summary>
        /// 入金を最終行に記帳する: 集金なら集金日と集金額、振替なら振替日と振替額に入れ、差引残から引く
        /// </summary>
        public static void book(object cstmid, DateTime date, int kingaku, bool furikae)
        {
            // The column prefix comes from only two fixed strings, so the update touches either
            // the collection or the transfer columns.
            string k = furikae ? "振替" : "集金";
            // The date is overwritten but the amount is added. For example, 集金額 2000 plus a 3000
            // payment gives 5000, and 差引残 falls by 3000.
            DbFunc.exec("update data set " + k + "日=?, " + k + "額=" + k + "額+?, 差引残=差引残-? where lastflag=1 and cstmid=?",
                date, kingaku, kingaku, cstmid);
        }

        private void show(DataRow r)
        {
            last = r;
            // The billed amount shown is computed as 前月残 + 料金 + gesui.
            labelLast.Text = r == null ? "" : string.Format("検針日 {0:yyyy/MM/dd}　請求額 {1}　集金額 {2}　振替額 {3}　差引残 {4}",
                r["検針日"], Convert.ToInt32(r["前月残"]) + Convert.ToInt32(r["料金"]) + Convert.ToInt32(r["gesui"]), r["集金額"], r["振替額"], r["差引残"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (last == null)
            {
                MessageBox.Show("顧客を選んでください");
                return;
            }
            DateTime d;
            if (dateOf(textBoxDate, out d) == false) return;
            int kingaku;
            if (int.TryParse(textBoxKingaku.Text.Trim(), out kingaku) == false)
            {
                MessageBox.Show("入金額を入力してください");
                return;
            }
            // false books the payment as a collection rather than a transfer.
            book(last["cstmid"], d, kingaku, false);
            textBoxKingaku.Text = "";
            // Re-reads the row because last still holds the values from before the update.
            show(lastRow(comboBox1));
            MessageBox.Show("保存しました");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
