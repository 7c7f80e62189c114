/*
 * Drives the hand-entry meter reading form through the Ui helpers and checks both the screen and
 * the rows written to the database. EnterReading and Kensin are shared steps that other test
 * classes use to record a reading. Each test starts in a fresh work directory, registers a handler
 * for the form with Ui.Expect, and only then clicks the main-form button that opens the form. The
 * tests cover the charges shown and saved, deleting the last row, the date checks, and confirm
 * codes 1, 2 and 3 along with moves to other customers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class FormKensinTests
    {
        /// <summary>
        /// Today's date in the slash form that the date box accepts, fixed once when the class is
        /// first used.
        /// </summary>
        static string today = DateTime.Today.ToString("yyyy/MM/dd");

        // 日付と指針を入れ、料金・下水道・入金予定は出た値のまま Enter で進める
        internal static void EnterReading(FormKensin f, string date, string meter)
        {
            Ui.Enter(f, "tBxKdate", date);
            Ui.Enter(f, "tBxMeter", meter);
            // The form fills the three amount boxes itself, so each box is re-entered with its own
            // text and the shown amount is accepted as it stands.
            foreach (string b in new[] { "tBxRyokin", "tBxRyokin2", "tBxNyukinPlan" }) Ui.Enter(f, b, Ui.Get<TextBox>(f, b).Text);
        }

        // 手入力検針で 0001 から順に今日の指針を保存する（次の顧客は空の Enter）
        internal static void Kensin(MainForm m, params string[] meters)
        {
            // Confirming with 1 and then an empty next entry saves the reading and moves on, so
            // each further meter value goes to the customer after the previous one.
            Ui.Expect<FormKensin>(f =>
            {
                Ui.Enter(f, "comboBox1", "0001:山田　太郎");
                foreach (string meter in meters)
                {
                    EnterReading(f, today, meter);
                    Ui.Enter(f, "tBxKakunin", "1");
                    Ui.Enter(f, "tBxNext", "");
                }
            });
            Ui.Click(m, "btnKensin");
        }

        static int Rows(FormKensin f) { return Ui.Get<DataGridView>(f, "dataGridView1").Rows.Count; }

        [Fact]
        public void HandEntryShowsChargesSavesAndMovesOn()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormKensin>(f =>
                {
                    Ui.Enter(f, "comboBox1", "0001:山田　太郎");
                    Assert.Equal(1, Rows(f));
                    EnterReading(f, DateTime.Today.ToString("yyyyMMdd"), "125");
                    // 125 minus the stored 100 gives a use of 25.0, and the water charge of 3850
                    // plus the sewer charge of 4240 makes the planned payment 8090.
                    Assert.Equal(new[] { "25.0", "3850", "4240", "8090" },
                        new[] { "tBxSyohi", "tBxRyokin", "tBxRyokin2", "tBxNyukinPlan" }.Select(b => Ui.Get<TextBox>(f, b).Text));
                    Assert.Equal(2, Rows(f));
                    Ui.Enter(f, "tBxKakunin", "1");
                    Ui.Enter(f, "tBxNext", "");
                    Assert.Equal("0002:鈴木　花子", Ui.Get<ComboBox>(f, "comboBox1").Text);
                    // Moving on shows the next customer's single stored row, and entering 0001 as
                    // the next customer goes back to a grid that now holds the saved reading as a
                    // second row.
                    Assert.Equal(1, Rows(f));
                    Ui.Enter(f, "tBxNext", "0001");
                    Assert.Equal(2, Rows(f));
                });
                Ui.Click(m, "btnKensin");
                DbFunc.open();
                // These are customer 1's last-row columns joined with commas: reading 125, use 25,
                // the two charges, previous balance 0, balance and planned payment both 8090, and
                // 期間 30.
                Assert.Equal("125,25,3850,4240,0,8090,8090,30",
                    DbFunc.scalar("select 指針||','||消費量||','||料金||','||gesui||','||前月残||','||差引残||','||nyukin_plan||','||期間 from data where cstmid=1 and lastflag=1"));
                Assert.Equal(DateTime.Today, DbFunc.scalar("select max(検針日) from data where cstmid=1"));
                Assert.Equal(1, DbFunc.scalar("select count(*) from tenken where cstmid=1 and lastflag=1"));
            });
        }

        [Fact]
        public void DeleteLastAsksThenRemovesTheLastRow()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Kensin(m, "125");
                Ui.Expect<FormKensin>(f =>
                {
                    Ui.Enter(f, "comboBox1", "0001");
                    // The yes/no answer is set before the delete button is clicked: No keeps both
                    // rows, and Yes removes the saved reading.
                    Ui.Expect<DialogYesNo>(d => d.DialogResult = DialogResult.No);
                    Ui.Click(f, "btnDelLast");
                    Assert.Equal(2, Rows(f));
                    Ui.Expect<DialogYesNo>(d => d.DialogResult = DialogResult.Yes);
                    Ui.Click(f, "btnDelLast");
                    Assert.Equal(1, Rows(f));
                });
                Ui.Click(m, "btnKensin");
                DbFunc.open();
                // Only the first reading of 100 remains, and it is flagged as the last row again.
                Assert.Equal("100,1", DbFunc.scalar("select group_concat(指針||','||lastflag) from data where cstmid=1"));
            });
        }

        [Fact]
        public void DateMustBeAfterTheLastReading()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormKensin>(f =>
                {
                    Ui.Enter(f, "comboBox1", "0003");
                    // For customer 0003, a date two months back falls before the last reading, a
                    // date one month back equals it, and month 13 is not a date, so each entry
                    // gives its own message in this order.
                    Ui.Enter(f, "tBxKdate", DateTime.Today.AddMonths(-2).ToString("yyyy/MM/dd"));
                    Ui.Enter(f, "tBxKdate", DateTime.Today.AddMonths(-1).ToString("yyyy/MM/dd"));
                    Ui.Enter(f, "tBxKdate", "2024/13/01");
                    Assert.False(Ui.Get<TextBox>(f, "tBxMeter").Visible);
                });
                Ui.Click(m, "btnKensin");
                Assert.Equal(new[] { "検針日が前検針日より前になっています", "検針日が前検針日と同じです", "日付の入力ミスです" }, Ui.Messages);
            });
        }

        [Fact]
        public void ConfirmTwoReturnsThreeDiscardsAndBadMovesAreRefused()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormKensin>(f =>
                {
                    Ui.Enter(f, "comboBox1", "0003");
                    Ui.Click(f, "btnDelLast");
                    EnterReading(f, today, "110");
                    // Confirm code 2 drops the pending row and reopens the date for correction.
                    Ui.Enter(f, "tBxKakunin", "2");
                    Assert.Equal(1, Rows(f));
                    Assert.False(Ui.Get<TextBox>(f, "tBxKdate").ReadOnly);
                    EnterReading(f, today, "110");
                    // Confirm code 3 discards the entry and empties the grid, so the data must be
                    // read again before the reading is entered once more.
                    Ui.Enter(f, "tBxKakunin", "3");
                    Assert.Equal(0, Rows(f));
                    Ui.Click(f, "btnReadData");
                    EnterReading(f, today, "110");
                    Ui.Enter(f, "tBxKakunin", "1");
                    // An unknown customer number is refused, and an empty entry after the last
                    // customer ends with a message.
                    Ui.Enter(f, "tBxNext", "0009");
                    Ui.Enter(f, "tBxNext", "");
                });
                Ui.Click(m, "btnKensin");
                Assert.Equal(new[] { "データが１行しかないため削除できません。", "顧客番号 0009 は存在しません", "これ以上顧客はいません" }, Ui.Messages);
                DbFunc.open();
                Assert.Equal(2, DbFunc.scalar("select count(*) from data where cstmid=3"));
            });
        }
    }
}
