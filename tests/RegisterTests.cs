using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    // 登録：銀行、屋号・担当者、検針地区、住所、コメント
    public class RegisterTests
    {
        // 0001 と 0002 を検針してから、請求・領収の作成で顧客 cstm の請求書をコメント付きで印刷した文字
        // （ボタンごと。btnBill3 は 3分割、btnBill4 は 4分割）
        static string[] bill(MainForm m, string cstm, params string[] buttons)
        {
            FormKensinTests.Kensin(m, "125", "130");
            string[] texts = null;
            Ui.Expect<FormBill>(b =>
            {
                Ui.Get<TextBox>(b, "textBox1").Text = Ui.Get<TextBox>(b, "textBox2").Text = cstm;
                Ui.Get<CheckBox>(b, "checkBoxComment").Checked = true;
                texts = buttons.Select(button =>
                {
                    Ui.Expect<SelectPrintPreviewDialog>(p => Ui.Click(p, "buttonPrint"));
                    return Ui.Printed(() => Ui.Click(b, button));
                }).ToArray();
            });
            Ui.Click(m, "btnBill");
            return texts;
        }

        static DataTable table(Form f, string grid)
        {
            return (DataTable)Ui.Get<DataGridView>(f, grid).DataSource;
        }

        static object[] rows(string sql)
        {
            DbFunc.open();
            return DbFunc.table(sql).Rows.Cast<DataRow>().Select(r => (object)string.Join(",", r.ItemArray)).ToArray();
        }

        [Fact]
        public void BankRegisterAddsChangesDeletesAndTheTransferDatePrints()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormBankMenu>(f =>
                {
                    table(f, "dataGridView1").Rows[0]["振替日"] = new DateTime(2031, 3, 15);
                    table(f, "dataGridView1").Rows.Add(2, "△△銀行", null, 5678);
                    table(f, "dataGridView1").Rows.Add(3, "××銀行");
                    table(f, "dataGridView2").Rows.Add(2, 5678, 10, "駅前支店", "ｴｷﾏｴ");
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnBankReg");
                Assert.Equal("2031/03/15", ConfOpt.banks[1].trnsDate);
                Ui.Expect<FormBankMenu>(f =>
                {
                    table(f, "dataGridView1").Rows[2].Delete();
                    table(f, "dataGridView2").Rows[0]["name"] = "本店営業部";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnBankReg");
                Assert.Equal(new object[] { "1,○○銀行", "2,△△銀行" }, rows("select id,銀行名 from Mginko order by id"));
                Assert.Equal(new object[] { "1,1,本店営業部", "2,10,駅前支店" }, rows("select bankid,branchnum,name from branch order by bankid"));
                Assert.Contains("振替予定日は 03月15日です", bill(m, "2", "btnBill3")[0]);
            });
        }

        [Fact]
        public void AreaRegisterStoresRowsAndAFailingSaveChangesNothing()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormAreaMenu>(f =>
                {
                    table(f, "dataGridView1").Rows.Add(1, 1, "東地区");
                    table(f, "dataGridView1").Rows.Add(2, 2, "西地区");
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnAreaReg");
                Ui.Expect<FormAreaMenu>(f =>
                {
                    DataTable t = table(f, "dataGridView1");
                    t.Rows[0]["name"] = "東部";
                    t.Rows[1].Delete();
                    Ui.Click(f, "btnSave");
                    // 番号の重複：他の変更も書かない
                    t.Rows[0]["name"] = "北部";
                    t.Rows.Add(1, 3, "南地区");
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnAreaReg");
                Assert.Equal("保存しました", Ui.Messages[0]);
                Assert.StartsWith("保存できませんでした", Ui.Messages[2]);
                Assert.Equal(new object[] { "1,1,東部" }, rows("select * from Tarea"));
            });
        }

        [Fact]
        public void AddressRegisterFromTheHiddenButtonStoresBothTables()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormAddressMenu>(f =>
                {
                    table(f, "dataGridView1").Rows.Add(1, "○○町");
                    // 何も入れていない新しい行は入れない
                    table(f, "dataGridView1").Rows.Add();
                    table(f, "dataGridView2").Rows.Add(1, 1, "本町", 1);
                    table(f, "dataGridView2").Rows.Add(1, 2, "新町", 2);
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnAddr4Cstm");
                Assert.Equal(new object[] { "1,○○町" }, rows("select * from pre_jusyo1"));
                Assert.Equal(new object[] { "1,1,本町,1", "1,2,新町,2" }, rows("select * from pre_jusyo2 order by code"));
            });
        }

        [Fact]
        public void YagoAndTantoPrintOnTheNextBillAndListAtOnce()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormYagoTantoEtc>(f =>
                {
                    DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                    Assert.Equal("○○町簡易水道組合", g.Rows[1].Cells[1].Value);
                    g.Rows[4].Cells[1].Value = "水道課";
                    g.Rows[5].Cells[1].Value = "工事費";
                    g.Rows[12].Cells[1].Value = "担当Ｃ";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnYagoTantoEtc");
                Assert.Equal(new object[] { "0,,担当Ａ,担当Ｂ,担当Ｃ,,,,,,," }, rows("select * from MareaTanto"));
                Assert.Equal("工事費", rows("select oth1 from MyagoOthItem")[0]);
                Ui.Expect<FormBill>(b => Assert.Equal(new object[] { "", "担当Ａ", "担当Ｂ", "担当Ｃ" }, Ui.Get<ComboBox>(b, "comboBox1").Items.Cast<object>()));
                Ui.Click(m, "btnBill");
                Assert.Contains("水道課", bill(m, "1", "btnBill4")[0]);
            });
        }

        [Fact]
        public void CommentsPrintOnTheBillAndAnEmptyOneIsRemoved()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                Ui.Expect<FormCommentAll>(f =>
                {
                    Ui.Get<TextBox>(f, "textBox1").Text = "検針日は十日";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnCommentAll");
                Ui.Expect<FormCommentEach>(f =>
                {
                    Ui.Click(f, "btnSave");
                    Ui.Enter(f, "comboBox1", "0009");
                    Ui.Enter(f, "comboBox1", "0001");
                    Ui.Get<TextBox>(f, "textBox1").Text = "漏水注意";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnEachComment");
                Assert.Equal(new[] { "保存しました", "顧客を選んでください", "0009 は存在しません", "保存しました" }, Ui.Messages);
                Assert.Equal("検針日は十日", File.ReadAllText(w + "/set/comment_all", Encoding.Default));
                foreach (string text in bill(m, "1", "btnBill3", "btnBill4"))
                {
                    Assert.Contains("検針日は十日", text);
                    Assert.Contains("漏水注意", text);
                }
                Ui.Expect<FormCommentEach>(f =>
                {
                    Ui.Get<ComboBox>(f, "comboBox1").SelectedIndex = 0;
                    Assert.Equal("漏水注意", Ui.Get<TextBox>(f, "textBox1").Text);
                    Ui.Get<TextBox>(f, "textBox1").Text = "凍結注意";
                    Ui.Click(f, "btnSave");
                    Assert.Equal(new object[] { "1,凍結注意" }, rows("select * from comment"));
                    Ui.Get<TextBox>(f, "textBox1").Text = "";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnEachComment");
                Assert.Empty(rows("select * from comment"));
            });
        }
    }
}
