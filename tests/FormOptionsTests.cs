/*
 * Changes settings in the backup and options forms and checks that a save updates both the
 * Moptions row and ConfOpt. A blank or non-numeric entry is refused, and the stored tax stays as
 * it was.
 */
using System.Linq;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class FormOptionsTests
    {
        [Fact]
        public void SaveStoresTheSettingsAndConfOptTakesThemAtOnce()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                // The backup drive is set to D and the form closed first, and the later asserts
                // find D in both ConfOpt and Moptions after the options save.
                Ui.Expect<FormBackup>(f => { Ui.Get<TextBox>(f, "textBoxDrive").Text = "D"; Ui.Click(f, "buttonClose"); });
                Ui.Click(m, "バックアップToolStripMenuItem1");
                Ui.Expect<FormOptions>(f =>
                {
                    Assert.Equal("1.10", Ui.Get<TextBox>(f, "taxTextBox").Text);
                    Assert.Equal("4", Ui.Get<ComboBox>(f, "cstm_ketaComboBox").Text);
                    Ui.Get<TextBox>(f, "taxTextBox").Text = "1.08";
                    Ui.Get<ComboBox>(f, "cstm_ketaComboBox").Text = "5";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnSet1");
                // Only the last message is checked.
                Assert.Equal("保存しました", Ui.Messages.Last());
                Assert.Equal(1.08, ConfOpt.tax);
                // Setting the customer number width to 5 pads the customer list at once, giving
                // 00001.
                Assert.Equal("00001:山田　太郎", ConfOpt.numCstms[0]);
                Assert.Equal("D", ConfOpt.bu_drive);
                DbFunc.open();
                Assert.Equal("D", DbFunc.scalar("select bu_drive from Moptions where id=0"));
            });
        }

        [Fact]
        public void EmptyOrBadEntryIsRefusedAndNothingStored()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormOptions>(f =>
                {
                    // A space-only field counts as unfilled, and 1.1x is not a number.
                    Ui.Get<TextBox>(f, "zdriveTextBox").Text = " ";
                    Ui.Click(f, "btnSave");
                    Ui.Get<TextBox>(f, "zdriveTextBox").Text = "A";
                    Ui.Get<TextBox>(f, "taxTextBox").Text = "1.1x";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnSet1");
                Assert.Equal(new[] { "未入力の項目があります", "数値に入力ミスがあります" }, Ui.Messages);
                DbFunc.open();
                // The stored tax stays at 1.1.
                Assert.Equal(1.1, DbFunc.scalar("select tax from Moptions where id=0"));
            });
        }
    }
}
