using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    // 顧客台帳：新規登録、変更、番号の変更と削除、検針順、CSV の取込、顧客情報と顧客リストの印刷
    public class FormCstmRegTests
    {
        static string day(int months) { return DateTime.Today.AddMonths(months).ToString("yyyy/MM/dd"); }

        static void sinki(FormCstmReg f, string id, string name, string date, string meter)
        {
            Ui.Get<TextBox>(f, "textBoxCstmid").Text = id;
            Ui.Get<TextBox>(f, "textBoxName").Text = name;
            Ui.Get<TextBox>(f, "textBoxKdate").Text = date;
            Ui.Get<TextBox>(f, "textBoxMeter").Text = meter;
            Ui.Click(f, "buttonSave");
        }

        static object scalar(string sql)
        {
            DbFunc.open();
            return DbFunc.scalar(sql);
        }

        static void choose(ComboBox c, string item)
        {
            c.SelectedIndex = c.Items.IndexOf(item);
        }

        [Fact]
        public void NewCustomerIsListedSearchedAndRead()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormCstmReg>(f => sinki(f, "12", "田中　一郎", day(-1), "50"));
                Ui.Click(m, "btnCstmReg");
                Ui.Get<TextBox>(m, "textBox1").Text = "田中";
                Ui.Click(m, "buttonSearch");
                Assert.Equal(new object[] { "0012:田中　一郎" }, Ui.Get<ListBox>(m, "listBox1").Items.Cast<object>());
                Ui.Expect<FormKensin>(f =>
                {
                    Ui.Enter(f, "comboBox1", "0012:田中　一郎");
                    FormKensinTests.EnterReading(f, day(0), "60");
                    Ui.Enter(f, "tBxKakunin", "1");
                });
                Ui.Click(m, "btnKensin");
                Assert.Equal(new[] { "保存しました" }, Ui.Messages);
                Assert.Equal(1, scalar("select count(*) from data where cstmid=12 and lastflag=1 and 前指針=50 and 指針=60 and 消費量=10"));
                Assert.Equal(12, scalar("select kensinjun from cstminfo where cstmid=12"));
            });
        }

        [Fact]
        public void NewCustomerWithoutNumberNameOrReadingOrWithAUsedNumberIsRefused()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormCstmReg>(f =>
                {
                    sinki(f, "", "田中", day(0), "0");
                    sinki(f, "x", "田中", day(0), "0");
                    sinki(f, "12", " ", day(0), "0");
                    sinki(f, "12", "田中", "2024/13/01", "0");
                    sinki(f, "12", "田中", day(0), "");
                    sinki(f, "2", "田中", day(0), "0");
                });
                Ui.Click(m, "btnCstmReg");
                Assert.Equal(new[] { "顧客番号を入力してください", "顧客番号を入力してください", "氏名を入力してください",
                    "検針日の入力ミスです", "指針の入力ミスです", FormCstmReg.used }, Ui.Messages);
                Assert.Equal(3, scalar("select count(*) from cstminfo"));
                Assert.Equal(3, scalar("select count(*) from data"));
                Assert.Equal("鈴木　花子", scalar("select name from cstminfo where cstmid=2"));
            });
        }

        [Fact]
        public void ChangedNameRateAndBankAreStoredAndPrintedButNotWithoutCustomerOrName()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                DbFunc.open();
                DbFunc.exec("insert into Mryokinsyubetu values (?,?,?,?,?,?,?)", 1, "営業用", 1, 0, 2000, 0, DateTime.Today);
                CalcRate.confRate();
                Ui.Expect<FormCstmReg>(f =>
                {
                    Ui.Click(f, "buttonSave");
                    Ui.Get<ComboBox>(f, "comboBox1").SelectedIndex = 0;
                    Assert.Equal("0：集金", Ui.Get<ComboBox>(f, "comboBoxKoza").Text);
                    Assert.Equal("M-0001", Ui.Get<TextBox>(f, "textBoxMeterNo").Text);
                    Ui.Get<TextBox>(f, "textBoxName").Text = "";
                    Ui.Click(f, "buttonSave");
                    Ui.Get<TextBox>(f, "textBoxName").Text = "山田　一郎";
                    Ui.Get<ComboBox>(f, "comboBoxRank").SelectedIndex = 1;
                    Ui.Get<ComboBox>(f, "comboBoxKoza").SelectedIndex = 1;
                    Ui.Click(f, "buttonSave");
                });
                Ui.Click(m, "btnCstmMod");
                Assert.Equal(new[] { "顧客を選んでください", "氏名を入力してください", "保存しました" }, Ui.Messages);
                Assert.Equal("0001:山田　一郎", ConfOpt.numCstms[0]);
                Assert.Equal(1, scalar("select count(*) from cstminfo where cstmid=1 and name='山田　一郎' and rank=1 and koza=1 and meterNo='M-0001'"));
                string pdf = "";
                Ui.Expect<FormBill>(f =>
                {
                    Ui.Get<TextBox>(f, "textBox1").Text = "1";
                    Ui.Get<TextBox>(f, "textBox2").Text = "1";
                    pdf = FormMkKpaperTests.Print(() => Ui.Click(f, "btnHyo"));
                });
                Ui.Click(m, "btnBill");
                Assert.Contains("山田 一郎", pdf);
                Assert.Contains("営業用", pdf);
                Assert.Equal(2, pdf.Split('★').Length - 1);
            });
        }

        static readonly string[] tables = { "cstminfo", "data", "tenken", "comment", "other1", "other2", "other3", "other4", "yobi", "haiso" };

        static int[] rows(int id)
        {
            DbFunc.open();
            return tables.Select(t => (int)DbFunc.scalar("select count(*) from " + t + " where cstmid=?", id)).ToArray();
        }

        [Fact]
        public void NumberChangeMovesEveryTableAndDeleteEmptiesThem()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                DbFunc.open();
                DbFunc.exec("insert into tenken (cstmid,tdate,lastflag) values (1,?,1)", DateTime.Today);
                DbFunc.exec("insert into comment values (1,'よろしく')");
                for (int i = 1; i < 5; i++) DbFunc.exec("insert into other" + i + " values (1,?,100)", DateTime.Today);
                DbFunc.exec("insert into yobi (cstmid) values (1)");
                DbFunc.exec("insert into haiso (cstmid,hdate) values (1,?)", DateTime.Today);
                int[] one = Enumerable.Repeat(1, tables.Length).ToArray(), none = new int[tables.Length];
                Assert.Equal(one, rows(1));
                Ui.Expect<FormCstmMvRm>(f =>
                {
                    choose(Ui.Get<ComboBox>(f, "comboBox1"), "0001:山田　太郎");
                    Ui.Get<TextBox>(f, "textBoxNew").Text = "50";
                    Ui.Click(f, "buttonMove");
                    Assert.Equal(none, rows(1));
                    Assert.Equal(one, rows(50));
                    choose(Ui.Get<ComboBox>(f, "comboBox1"), "0050:山田　太郎");
                    Ui.Expect<DialogYesNo>(d => Ui.Click(d, "buttonYes"));
                    Ui.Click(f, "buttonDelete");
                });
                Ui.Click(m, "btnDelMove");
                Assert.Equal(new[] { "顧客番号を変更しました", "削除しました" }, Ui.Messages);
                Assert.Equal(none, rows(50));
                Assert.Equal(new[] { "0002:鈴木　花子", "0003:佐藤　次郎" }, ConfOpt.numCstms);
            });
        }

        [Fact]
        public void NumberInUseOrEmptyIsRefusedAndDeleteNeedsYes()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormCstmMvRm>(f =>
                {
                    choose(Ui.Get<ComboBox>(f, "comboBox1"), "0001:山田　太郎");
                    Ui.Get<TextBox>(f, "textBoxNew").Text = "2";
                    Ui.Click(f, "buttonMove");
                    Ui.Get<TextBox>(f, "textBoxNew").Text = "";
                    Ui.Click(f, "buttonMove");
                    Ui.Expect<DialogYesNo>(d => Ui.Click(d, "buttonNo"));
                    Ui.Click(f, "buttonDelete");
                });
                Ui.Click(m, "btnDelMove");
                Assert.Equal(new[] { "顧客番号 0002 は使われています", "新しい顧客番号を入力してください" }, Ui.Messages);
                Assert.Equal(new[] { 1, 1 }, rows(1).Take(2));
                Assert.Equal(new[] { 1, 1 }, rows(2).Take(2));
            });
        }

        [Fact]
        public void ReadingOrderIsStoredAndListedInThatOrderButNotANonNumber()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormJun>(f =>
                {
                    DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                    g.CurrentCell = g.Rows[2].Cells[2];
                    foreach (string jun in new[] { "x", "0" })
                    {
                        g.BeginEdit(true);
                        g.EditingControl.Text = jun;
                        Ui.Click(f, "buttonSave");
                    }
                });
                Ui.Click(m, "buttonJun");
                DbFunc.open();
                Assert.Equal(new[] { 3, 1, 2 }, DbFunc.table("select cstmid from cstminfo where cstmid>0 order by kensinjun").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
                Ui.Expect<FormJun>(f => Assert.Equal("佐藤　次郎", Ui.Get<DataGridView>(f, "dataGridView1").Rows[0].Cells[1].Value));
                Ui.Click(m, "buttonJun");
                Assert.Equal(new[] { "検針順は数字で入力してください", "保存しました" }, Ui.Messages);
            });
        }

        [Fact]
        public void CsvRegistersEachLineAndCountsUsedNumbers()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                File.WriteAllLines(w + "/csv/cstm.csv", new[] { "10,田中　一郎,000-1,○○町10番地,M-10," + day(-1) + ",50",
                    "2,鈴木　二郎,,,," + day(-1) + ",0", "11,田中　次郎,,,,2024/13/01,0", "12,田中　三郎,,,," + day(-1) + ",7.5" }, Encoding.Default);
                Ui.Expect<FormImport>(f =>
                {
                    FormTrnsTests.expectOpen(w + "/csv/cstm.csv");
                    Ui.Click(f, "buttonImport");
                });
                Ui.Click(m, "cSVファイルより取込ToolStripMenuItem");
                Assert.Equal(new[] { "2 件登録しました\n\n番号が使われているため飛ばした行 1 件\n読めなかった行 1 件" }, Ui.Messages);
                Assert.Equal(new[] { "0010:田中　一郎", "0012:田中　三郎" }, ConfOpt.numCstms.Skip(3));
                Assert.Equal(1, scalar(@"select count(*) from cstminfo c, data d where c.cstmid=d.cstmid and d.lastflag=1 and c.cstmid=10
                    and tel='000-1' and addr12='○○町10番地' and meterNo='M-10' and koza=0 and kensinjun=10 and 指針=50 and 差引残=0"));
                Assert.Equal("鈴木　花子", scalar("select name from cstminfo where cstmid=2"));
            });
        }

        [Fact]
        public void CustomerInfoAndListPrintTheChosenRange()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                foreach (string button in new[] { "btnCstmPrint", "btnPrintCstmList" })
                {
                    string pdf = "";
                    // 顧客リストの印刷は顧客情報の印刷を継ぐので、画面の部品は FormCstmPrint から取る
                    Action<Form> act = f =>
                    {
                        Func<string, object> get = name => typeof(FormCstmPrint).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        choose((ComboBox)get("comboBoxTo"), "0002:鈴木　花子");
                        pdf = FormMkKpaperTests.Print(() => ((Button)get("buttonPreview")).PerformClick());
                    };
                    if (button == "btnCstmPrint") Ui.Expect<FormCstmPrint>(act); else Ui.Expect<FormCstmListPrint>(act);
                    Ui.Click(m, button);
                    Assert.Contains("山田 太郎", pdf);
                    Assert.Contains("鈴木 花子", pdf);
                    Assert.Contains("○○銀行", pdf);
                    Assert.DoesNotContain("佐藤", pdf);
                }
            });
        }
    }
}
