using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class FormMkKpaperTests
    {
        // 印刷プレビューで印刷を押し、印刷された PDF の文字（空白はひとつに）を返す
        internal static string Print(Action click)
        {
            Ui.Expect<SelectPrintPreviewDialog>(p => Ui.Click(p, "buttonPrint"));
            return Regex.Replace(Ui.Printed(click), @"[ \t\r\n\u3000]+", " ");
        }

        [Fact]
        public void ReadingSheetPrintsInReadingOrderWithTheLastReadings()
        {
            string today = DateTime.Today.ToString("yyyy/MM/dd"), before = DateTime.Today.AddMonths(-1).ToString("yyyy/MM/dd");
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                DbFunc.open();
                // Customer 3 gets reading order 0 so it prints first, while customer 1's old rows
                // lose the last flag and a new last row dated today holds 123.4 with a use of
                // 23.4.
                DbFunc.exec("update cstminfo set kensinjun=0 where cstmid=3");
                DbFunc.exec("update data set lastflag=0 where cstmid=1");
                DbFunc.exec("insert into data (cstmid,検針日,指針,消費量,lastflag) values (1,?,123.4,23.4,1)", DateTime.Today);
                string text = "";
                Ui.Expect<FormMkKpaper>(f =>
                {
                    Ui.Get<TextBox>(f, "textBox1").Text = "1";
                    Ui.Get<TextBox>(f, "textBox2").Text = "3";
                    text = Print(() => Ui.Click(f, "btnPrint"));
                });
                Ui.Click(m, "btnMkKpaper");
                // メータ番号の文字は PDF では化けるので \S+
                Assert.Matches("今回指針 0003 佐藤 次郎 \\S+ " + before + " 100.0 0.0 0001 山田 太郎 \\S+ " + today
                    + " 123.4 23.4 0002 鈴木 花子 \\S+ " + before + " 100.0 0.0", text);
            });
        }

        [Fact]
        public void BalanceListPrintsTheCustomersWithABalanceAndTheTotalOnTheLastPage()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                DbFunc.open();
                DbFunc.exec("update data set 差引残=3000 where cstmid=1");
                DbFunc.exec("update data set 差引残=-500 where cstmid=2");
                // Adds customers 4 to 29, each with a last row holding a balance of 100.
                for (int i = 4; i < 30; i++)
                {
                    DbFunc.exec("insert into cstminfo (cstmid,name,koza) values (?,?,0)", i, "客" + i);
                    DbFunc.exec("insert into data (cstmid,検針日,差引残,lastflag) values (?,?,100,1)", i, DateTime.Today);
                }
                string text = "";
                Ui.Expect<FormZanList>(f =>
                {
                    Button print = (Button)f.Controls["btnPrint"];
                    // The first click has no range, and the range 3 to 3 holds only a customer
                    // without a balance, so both are refused with messages.
                    print.PerformClick();
                    f.Controls["textBox1"].Text = "3";
                    f.Controls["textBox2"].Text = "3";
                    print.PerformClick();
                    f.Controls["textBox1"].Text = "1";
                    f.Controls["textBox2"].Text = "29";
                    text = Print(() => print.PerformClick());
                });
                Ui.Click(m, "btnZanList");
                Assert.Equal(new[] { "顧客範囲を指定してください", "該当するデータがありませんでした" }, Ui.Messages);
                Assert.Contains("0001 山田 太郎 集金", text);
                Assert.Contains("0002 鈴木 花子 振替", text);
                Assert.DoesNotContain("佐藤", text);
                // Customers 1, 2 and 4 to 29 are listed, and the total is 3000 − 500 + 26 × 100 =
                // 5100.
                string[] pages = text.Split('\f');
                // Splitting on form feeds gives three pieces, and only the second piece carries
                // the total, at its end.
                Assert.Equal(3, pages.Length);
                Assert.DoesNotContain("合 計", pages[0]);
                Assert.Matches("0029 客29 集金 \\S+ 100 合 計 .*5100 $", pages[1]);
            });
        }
    }
}
