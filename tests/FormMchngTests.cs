/*
 * Records a meter exchange for a customer and follows it through the next reading and the printed
 * bill. It then checks that each kind of bad entry in the exchange form is refused and that
 * nothing is written.
 */
using System;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class FormMchngTests
    {
        [Fact]
        public void ExchangeIsCountedByTheNextReadingAndPrintedOnTheBill()
        {
            // The exchange happened ten days ago, which is after the last reading one month back.
            DateTime chg = DateTime.Today.AddDays(-10), last = DateTime.Today.AddMonths(-1);
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormMchng>(f =>
                {
                    Ui.Enter(f, "comboBox1", "0001");
                    Assert.Equal(string.Format("前回検針日 {0:yyyy/MM/dd}　指針 100.0", last), Ui.Get<Label>(f, "labelLast").Text);
                    // A day before the last reading is refused, and the later date then saves with
                    // an old reading of 130 and a new reading of 0.
                    Ui.Get<TextBox>(f, "textBoxDate").Text = last.AddDays(-1).ToString("yyyyMMdd");
                    Ui.Get<TextBox>(f, "textBoxOld").Text = "130";
                    Ui.Get<TextBox>(f, "textBoxNew").Text = "0";
                    Ui.Click(f, "btnSave");
                    Ui.Get<TextBox>(f, "textBoxDate").Text = chg.ToString("yyyy/MM/dd");
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnMChng");
                Assert.Equal(new[] { "交換日が前検針日より前になっています", "保存しました" }, Ui.Messages);
                DbFunc.open();
                // The exchange is stored on customer 1's last row: the flag chng, an old use of 30
                // (130 minus the previous 100), and the old and new readings.
                Assert.Equal("chng 30 130 0", DbFunc.scalar("select chng||' '||旧消費量||' '||旧指針||' '||新指針 from data where lastflag=1 and cstmid=1"));

                Ui.Expect<FormKensin>(f =>
                {
                    Ui.Enter(f, "comboBox1", "0001");
                    FormKensinTests.EnterReading(f, DateTime.Today.ToString("yyyy/MM/dd"), "8");
                    // A reading of 8 on the new meter is added to the old use: 30 + (8 − 0) = 38.
                    Assert.Equal("38.0", Ui.Get<TextBox>(f, "tBxSyohi").Text);
                    Ui.Enter(f, "tBxKakunin", "1");
                });
                Ui.Click(m, "btnKensin");
                DbFunc.open();
                Assert.Equal(38.0, Convert.ToDouble(DbFunc.scalar("select 消費量 from data where lastflag=1 and cstmid=1")));

                string text = "";
                Ui.Expect<FormBill>(f =>
                {
                    Ui.Get<TextBox>(f, "textBox1").Text = "1";
                    Ui.Get<TextBox>(f, "textBox2").Text = "1";
                    // The bill for customer 1 is printed from the bill form, and its text is
                    // captured for the match below.
                    text = FormMkKpaperTests.Print(() => Ui.Click(f, "btnBill3"));
                });
                Ui.Click(m, "btnBill");
                // （ＭＳ 明朝の代わりの字体の "3" は PDF の文字では "." になる）
                Assert.Matches(chg.ToString("MM/dd") + " メータ交換. 旧130m. = 新0m.", text);
            });
        }

        [Fact]
        public void ExchangeRefusesSlipsAndChangesNothing()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormMchng>(f =>
                {
                    // Saving with no customer, with the unknown number 9, and again after that
                    // refusal each asks for a customer.
                    Ui.Click(f, "btnSave");
                    Ui.Enter(f, "comboBox1", "9");
                    Ui.Click(f, "btnSave");
                    Ui.Enter(f, "comboBox1", "0002");
                    // Customer 0002's old-meter reading of 99.9 is below the previous 100, an
                    // empty reading is a bad entry, and month 13 is a bad date.
                    Ui.Get<TextBox>(f, "textBoxOld").Text = "99.9";
                    Ui.Get<TextBox>(f, "textBoxNew").Text = "0";
                    Ui.Click(f, "btnSave");
                    Ui.Get<TextBox>(f, "textBoxOld").Text = "";
                    Ui.Click(f, "btnSave");
                    Ui.Get<TextBox>(f, "textBoxDate").Text = "2024/13/01";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnMChng");
                Assert.Equal(new[] { "顧客を選んでください", "9 は存在しません", "顧客を選んでください",
                    "旧メータの指針が前回の指針より小さくなっています", "指針の入力ミスです", "日付の入力ミスです" }, Ui.Messages);
                DbFunc.open();
                // No row was marked as an exchange.
                Assert.Equal(0, DbFunc.scalar("select count(*) from data where chng='chng'"));
            });
        }
    }
}
