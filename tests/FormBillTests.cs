using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class FormBillTests
    {
        // 請求・領収の作成を開き、顧客の範囲を入れて act をする
        static void Bill(MainForm m, string from, string to, Action<FormBill> act)
        {
            Ui.Expect<FormBill>(f =>
            {
                Ui.Enter(f, "textBox1", from);
                Ui.Get<TextBox>(f, "textBox2").Text = to;
                act(f);
            });
            Ui.Click(m, "btnBill");
        }

        static string Print(FormBill f, string button, Action<SelectPrintPreviewDialog> act)
        {
            // プレビューを見てから（描かせてから）印刷を押す
            Ui.Expect<SelectPrintPreviewDialog>(p => { Application.DoEvents(); act(p); Ui.Click(p, "buttonPrint"); });
            return Ui.Printed(() => Ui.Click(f, button));
        }

        [Fact]
        public void CsvWritesTheLastRowsAndTheTotals()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                FormKensinTests.Kensin(m, "125", "130");
                Bill(m, "1", "3", f => Ui.Click(f, "buttonCSV"));
                string[] lines = File.ReadAllLines(w + "/csv/水道検針結果.csv", Encoding.Default);
                Assert.Equal(6, lines.Length);
                Assert.StartsWith("顧客番号,メータ番号,氏　名,検針日,", lines[1]);
                Assert.Equal("0001,M-0001,山田　太郎," + DateTime.Today.ToString("yyyy/MM/dd") + ",125,100,25,0,3850,4240,8090,0,8090,,0,,0,8090,,", lines[2]);
                Assert.Equal(",,,,,,55,0,8800,9420,18220,0,18220,,0,,0,18220,", lines[5]);
                Assert.EndsWith("を作成しました", Ui.Messages[0]);
            });
        }

        [Fact]
        public void ListsBillsAndSlipsPrintFromThePreview()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                FormKensinTests.Kensin(m, "125", "130");
                Bill(m, "1", "3", f =>
                {
                    Action<SelectPrintPreviewDialog> none = p => { };
                    string hyo = Print(f, "btnHyo", none), tate = Print(f, "btnHyoTate", none);
                    Assert.Contains("0002 ★ 鈴木 花子", hyo);
                    Assert.Contains("18220", hyo);
                    Assert.Contains("佐藤 次郎", tate);
                    Assert.Contains("8800", tate);
                    string bill4 = Print(f, "btnBill4", none), slip4 = Print(f, "btnDenpyo4", none);
                    Assert.Contains("領 収 証", bill4);
                    Assert.DoesNotContain("佐藤", bill4);
                    Assert.DoesNotContain("領 収 証", slip4);
                    Assert.Contains("佐藤", slip4);
                    foreach (string b in new[] { "btnBill3", "btnDenpyo3" })
                        Assert.Contains("振替予定日は " + DateTime.Today.AddDays(10).ToString("M月d日") + "です", Print(f, b, none));
                });
            });
        }

        [Fact]
        public void FourPartBillLeavesTheSlotOfAnIssuedBillAndTurnsThePage()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                FormKensinTests.Kensin(m, "125", "130", "110");
                DbFunc.open();
                DbFunc.exec("update data set 請求発行済=1 where cstmid=2 and lastflag=1");
                Bill(m, "1", "3", f =>
                {
                    Ui.Get<CheckBox>(f, "checkBoxOmitBill").Checked = true;
                    string[] pages = Print(f, "btnBill4", p => { }).Split('\f');
                    Assert.DoesNotContain("山田", pages.First(p => p.Contains("佐藤")));
                });
            });
        }

        [Fact]
        public void RangesAreCheckedAndPagesChosen()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                FormKensinTests.Kensin(m, "125", "130");
                Bill(m, "", "3", f => Ui.Click(f, "btnBill3"));
                Bill(m, "5", "9", f => Ui.Click(f, "btnBill3"));
                Bill(m, "1", "3", f =>
                {
                    Ui.Expect<SelectPrintPreviewDialog>(p =>
                    {
                        Ui.Get<TextBox>(p, "textBoxFrom").Text = "";
                        Ui.Click(p, "buttonPrint");
                        Ui.Get<TextBox>(p, "textBoxFrom").Text = "a";
                        Ui.Click(p, "buttonPrint");
                        Assert.True(p.Visible);
                    });
                    Ui.Click(f, "btnBill3");
                    string page2 = Print(f, "btnBill3", p => { Ui.Get<TextBox>(p, "textBoxFrom").Text = "2"; Ui.Get<TextBox>(p, "textBoxTo").Text = "2"; });
                    Assert.Contains("鈴木", page2);
                    Assert.DoesNotContain("山田", page2);
                });
                Assert.Equal(new[] { "顧客範囲を指定してください", "\n\n該当するデータがありませんでした\n\n", "印刷するページを指定してください", "ページは数字で指定してください" }, Ui.Messages);
            });
        }

        [Fact]
        public void CloseStoresTheChoicesForTheNextOpening()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                string[] boxes = { "checkBoxWareki", "checkBoxOmitDays", "checkBoxKihonJuryo" };
                Bill(m, "", "", f =>
                {
                    foreach (string b in boxes) Ui.Get<CheckBox>(f, b).Checked = true;
                    Ui.Get<RadioButton>(f, "radioButton2").Checked = true;
                    Ui.Click(f, "btnClose");
                });
                Bill(m, "", "", f =>
                {
                    Assert.True(Ui.Get<CheckBox>(f, "checkBoxWareki").Checked && Ui.Get<CheckBox>(f, "checkBoxOmitDays").Checked);
                    Assert.True(Ui.Get<RadioButton>(f, "radioButton2").Checked);
                    // 基本・従量は保存するが、開くときはいつも外す
                    Assert.False(Ui.Get<CheckBox>(f, "checkBoxKihonJuryo").Checked);
                    Assert.Equal(1, ConfOpt.getKihonJuryo());
                });
            });
        }
    }
}
