/*
 * Books payments to customers' last data rows through the single-payment, collection, bank
 * transfer and planned-payment forms, then reads the last row back to check the amounts. zan seeds
 * a customer's last row so that the charge, balance and planned payment are equal. last returns
 * the chosen columns of that row as text. One test also exports the bill list to CSV and reads the
 * written file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class FormNyukinTests
    {
        // 最終行に残高と入金予定額を置く
        static void zan(int cstmid, int zan)
        {
            DbFunc.open();
            DbFunc.exec("update data set 料金=?, 差引残=?, nyukin_plan=? where lastflag=1 and cstmid=?", zan, zan, zan, cstmid);
        }

        /// <summary>
        /// The caller's SQL expression picks and joins the columns, and the single value is
        /// returned as text.
        /// </summary>
        static string last(string cols, int cstmid)
        {
            DbFunc.open();
            return DbFunc.scalar("select " + cols + " from data where lastflag=1 and cstmid=?", cstmid).ToString();
        }

        [Fact]
        public void PaymentLowersTheBalanceAndShowsInTheBillList()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                zan(1, 3000);
                Ui.Expect<FormNyukinEach>(f =>
                {
                    Ui.Enter(f, "comboBox1", "0001");
                    Assert.EndsWith("請求額 3000　集金額 0　振替額 0　差引残 3000", Ui.Get<Label>(f, "labelLast").Text);
                    // Saving before an amount is typed is refused.
                    Ui.Click(f, "btnSave");
                    Ui.Get<TextBox>(f, "textBoxDate").Text = "20240510";
                    Ui.Get<TextBox>(f, "textBoxKingaku").Text = "1200";
                    Ui.Click(f, "btnSave");
                    // A payment of 1200 lowers the balance from 3000 to 1800.
                    Assert.EndsWith("集金額 1200　振替額 0　差引残 1800", Ui.Get<Label>(f, "labelLast").Text);
                });
                Ui.Click(m, "btnNyukinEach");
                Assert.Equal(new[] { "入金額を入力してください", "保存しました" }, Ui.Messages);
                Ui.Expect<FormBill>(f =>
                {
                    Ui.Get<TextBox>(f, "textBox1").Text = "1";
                    Ui.Get<TextBox>(f, "textBox2").Text = "3";
                    Ui.Click(f, "buttonCSV");
                });
                Ui.Click(m, "btnBill");
            });
            // The CSV is written under the work directory and read after Ui.Run returns, using the
            // system default encoding.
            string[] csv = File.ReadAllLines(w + "/csv/水道検針結果.csv", Encoding.Default);
            // Customer 0001's line ends with the payment date, the amount 1200 and the balance
            // 1800.
            Assert.EndsWith(",2024/05/10,1200,,0,1800,,", csv.Single(l => l.StartsWith("0001,")));
        }

        [Fact]
        public void PaymentRefusesAnUnknownCustomerAndABadDate()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormNyukinEach>(f =>
                {
                    Ui.Get<TextBox>(f, "textBoxKingaku").Text = "100";
                    // Each refused save comes before the next change: no customer, the unknown
                    // 0009, then 30 February.
                    Ui.Click(f, "btnSave");
                    Ui.Enter(f, "comboBox1", "0009");
                    Ui.Click(f, "btnSave");
                    Ui.Enter(f, "comboBox1", "0001");
                    Ui.Get<TextBox>(f, "textBoxDate").Text = "2024/02/30";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnNyukinEach");
                Assert.Equal(new[] { "顧客を選んでください", "0009 は存在しません", "顧客を選んでください", "日付の入力ミスです" }, Ui.Messages);
                // Nothing was booked, so customer 1's collected amount and balance are still 0.
                Assert.Equal("0 0", last("集金額||' '||差引残", 1));
            });
        }

        [Fact]
        public void CollectionBooksOnlyTheTickedCustomers()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                zan(1, 3000); zan(2, 2500); zan(3, 2000);
                Ui.Expect<FormNyukinSyukin>(f =>
                {
                    DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                    // Only customers 0001 and 0003 are listed for collection, and 0002 is left
                    // out.
                    Assert.Equal(new object[] { "0001", "0003" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                    Ui.Get<TextBox>(f, "textBoxDate").Text = "2024/05/20";
                    // Unticking 0003 means only 0001 is booked, and 0001 then drops out of the
                    // list.
                    g.Rows[1].Cells[0].Value = false;
                    Ui.Click(f, "btnNyukin");
                    Assert.Equal(new object[] { "0003" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                });
                Ui.Click(m, "btnNyukinSyukin");
                Assert.Equal(new[] { "1 件入金しました" }, Ui.Messages);
                // The collection date, the whole 3000 and a balance of 0 are stored, while 0003
                // keeps its 2000.
                Assert.Equal("2024-05-20 00:00:00 3000 0", last("集金日||' '||集金額||' '||差引残", 1));
                Assert.Equal("0 2000", last("集金額||' '||差引残", 3));
            });
        }

        [Fact]
        public void TransferBooksOnlyTheTickedCustomersOnTheBanksDate()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                zan(2, 2500); zan(3, 2000);
                // Customer 3 is switched to transfer, so both 0002 and 0003 are listed.
                DbFunc.exec("update cstminfo set koza=1 where cstmid=3");
                Ui.Expect<FormNyukinKoza>(f =>
                {
                    DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                    Assert.Equal(new object[] { "0002", "0003" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                    // The transfer date box is prefilled from the second bank in ConfOpt.
                    Assert.Equal(ConfOpt.banks[1].trnsDate, Ui.Get<TextBox>(f, "textBoxDate").Text);
                    g.Rows[1].Cells[0].Value = false;
                    ((Button)f.Controls["btnNyukin"]).PerformClick();
                });
                Ui.Click(m, "btnNyukinKoza");
                Assert.Equal(new[] { "1 件入金しました" }, Ui.Messages);
                // The booked transfer date is expected ten days after today, 0002's 2500 clears
                // its balance, and the unticked 0003 keeps 2000.
                Assert.Equal(DateTime.Today.AddDays(10).ToString("yyyy-MM-dd 00:00:00") + " 2500 0", last("振替日||' '||振替額||' '||差引残", 2));
                Assert.Equal("0 2000", last("振替額||' '||差引残", 3));
            });
        }

        [Fact]
        public void CollectionRefusesAnEmptiedAmountAndBooksATypedOne()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                zan(1, 3000); zan(3, 2500);
                Ui.Expect<FormNyukinSyukin>(f =>
                {
                    DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                    // 印の付いた 0003 の金額を消すと断り、何も記帳しない。打った金額はそのまま記帳する
                    g.Focus();
                    // Row 1 is 0003 and cell 3 holds its amount: F2 starts editing, four
                    // backspaces erase 2500, and Enter commits the empty cell.
                    g.CurrentCell = g.Rows[1].Cells[3];
                    Ui.Type("{F2}{BACKSPACE 4}{ENTER}");
                    // The empty amount is refused, and neither ticked customer is booked.
                    Ui.Click(f, "btnNyukin");
                    g.Focus();
                    g.CurrentCell = g.Rows[1].Cells[3];
                    // Typing 2000 books both customers: 0001 pays its full 3000, and 0003 pays
                    // 2000 of 2500, leaving 500.
                    Ui.Type("2000{ENTER}");
                    Ui.Click(f, "btnNyukin");
                });
                Ui.Click(m, "btnNyukinSyukin");
                Assert.Equal(new[] { "0003 の金額の入力ミスです", "2 件入金しました" }, Ui.Messages);
                Assert.Equal("3000 0", last("集金額||' '||差引残", 1));
                Assert.Equal("2000 500", last("集金額||' '||差引残", 3));
            });
        }

        [Fact]
        public void PlannedPaymentOfTheLastRowChanges()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                zan(2, 2500);
                Ui.Expect<FormModRyokin>(f =>
                {
                    Ui.Enter(f, "comboBox1", "0002");
                    // The planned-payment box shows the 2500 seeded by zan.
                    Assert.Equal("2500", Ui.Get<TextBox>(f, "textBoxPlan").Text);
                    Ui.Get<TextBox>(f, "textBoxPlan").Text = "1000";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnNyukinPlanHenko");
                Assert.Equal(new[] { "保存しました" }, Ui.Messages);
                // The new planned payment replaces the old one on the last row.
                Assert.Equal("1000", last("nyukin_plan", 2));
            });
        }
    }
}
