/*
 * Tests of the registration screens: banks and branches, areas, addresses, trade name and staff,
 * and comments. Each test edits a screen's grid or text boxes, saves, and checks the stored rows,
 * or prints a bill to confirm the data reaches it. bill() first runs meter reading, then opens
 * FormBill for one customer with comments on and prints once per given button, returning the text
 * Ui.Printed got from each PDF. rows() turns a query into comma-joined strings, so a whole table
 * compares in one assertion.
 */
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
            // Meter reading comes first, so the bill has data.
            FormKensinTests.Kensin(m, "125", "130");
            string[] texts = null;
            Ui.Expect<FormBill>(b =>
            {
                Ui.Get<TextBox>(b, "textBox1").Text = Ui.Get<TextBox>(b, "textBox2").Text = cstm;
                Ui.Get<CheckBox>(b, "checkBoxComment").Checked = true;
                // Each button first registers an answer for the print preview it opens. Select is
                // lazy, and ToArray forces every print while FormBill is still open inside its
                // action.
                texts = buttons.Select(button =>
                {
                    Ui.Expect<SelectPrintPreviewDialog>(p => Ui.Click(p, "buttonPrint"));
                    return Ui.Printed(() => Ui.Click(b, button));
                }).ToArray();
            });
            Ui.Click(m, "btnBill");
            // texts holds something only if the FormBill action ran during the click.
            return texts;
        }

        static DataGridViewRowCollection grid(Form f, string grid)
        {
            return Ui.Get<DataGridView>(f, grid).Rows;
        }

        // 表の新しい行を選んで、キーボードで打つ
        static void typeNewRow(Form f, string keys)
        {
            // The last row is the grid's new-row placeholder; making its first cell current makes
            // typed keys start a new record.
            DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
            g.Focus();
            g.CurrentCell = g.Rows[g.Rows.Count - 1].Cells[0];
            // Tab moves one cell, so "2{TAB}BANK2{TAB}{TAB}5678{TAB}" fills id 2 and the name,
            // leaves the transfer-date column empty, and puts 5678 in the bank number. The Mginko
            // column order in the upgrade test is id, 銀行名, 振替日, 銀行番号.
            Ui.Type(keys);
        }

        static object[] rows(string sql)
        {
            DbFunc.open();
            // A DBNull field becomes an empty string in the join; for example, bank 3 without a
            // number reads "3,BANK3,".
            return DbFunc.table(sql).Rows.Cast<DataRow>().Select(r => (object)string.Join(",", r.ItemArray)).ToArray();
        }

        [Fact]
        public void BankRegisterTakesTypedBanksChangesDeletesAndTheTransferDatePrints()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormBankMenu>(f =>
                {
                    // Only the date of the existing bank 1 row changes.
                    grid(f, "dataGridView1")[0].Cells["振替日"].Value = "2031/03/15";
                    typeNewRow(f, "2{TAB}BANK2{TAB}{TAB}5678{TAB}");
                    typeNewRow(f, "3{TAB}BANK3{TAB}");
                    // Values go in the branch grid's column order: bank 2, bank number 5678,
                    // branch 10, then name and kana. The branch query later shows this row as
                    // "2,10,駅前支店".
                    grid(f, "dataGridView2").Add(2, 5678, 10, "駅前支店", "ｴｷﾏｴ");
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnBankReg");
                Assert.Equal("2031/03/15", ConfOpt.banks[1].trnsDate);
                Assert.Equal(new object[] { "1,○○銀行,1234", "2,BANK2,5678", "3,BANK3," }, rows("select id,銀行名,銀行番号 from Mginko order by id"));
                Ui.Expect<FormBankMenu>(f =>
                {
                    // Index 2 is bank 3, added last in the first session.
                    grid(f, "dataGridView1").RemoveAt(2);
                    grid(f, "dataGridView2")[0].Cells["name"].Value = "本店営業部";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnBankReg");
                Assert.Equal(new object[] { "1,○○銀行", "2,BANK2" }, rows("select id,銀行名 from Mginko order by id"));
                Assert.Equal(new object[] { "1,1,本店営業部", "2,10,駅前支店" }, rows("select bankid,branchnum,name from branch order by bankid"));
                Assert.Equal(new[] { "保存しました", "保存しました" }, Ui.Messages);
                // The bill prints the month and day of the transfer date saved in the first
                // session.
                Assert.Contains("振替予定日は 03月15日です", bill(m, "2", "btnBill3")[0]);
            });
        }

        [Fact]
        public void AreaRegisterTakesTypedRowsAndAFailingSaveChangesNothing()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormAreaMenu>(f =>
                {
                    // Tab from a row's last cell continues into the new row, so nine typed values
                    // make three records.
                    typeNewRow(f, "1{TAB}1{TAB}East{TAB}2{TAB}2{TAB}West{TAB}3{TAB}3{TAB}South{TAB}");
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnAreaReg");
                Assert.Equal(new object[] { "1,1,East", "2,2,West", "3,3,South" }, rows("select * from Tarea order by id"));
                Ui.Expect<FormAreaMenu>(f =>
                {
                    DataGridViewRowCollection g = grid(f, "dataGridView1");
                    g[0].Cells["name"].Value = "東部";
                    // Removing row 1 deletes area 2 when saved.
                    g.RemoveAt(1);
                    Ui.Click(f, "btnSave");
                    // 番号の重複、数字の欄の文字：他の変更も書かない
                    g[0].Cells["name"].Value = "北部";
                    // The first row repeats id 1 and the second puts "x" in a number column. Each
                    // is saved on its own and then removed, so each failure is tested on its own.
                    foreach (object[] v in new[] { new object[] { 1, 4, "西地区" }, new object[] { 4, "x", "西地区" } })
                    {
                        int i = g.Add(v);
                        Ui.Click(f, "btnSave");
                        g.RemoveAt(i);
                    }
                });
                Ui.Click(m, "btnAreaReg");
                Assert.Equal("保存しました", Ui.Messages[1]);
                // Messages[0] is from the first session's save. After the successful save at [1],
                // both failing saves report an error.
                Assert.Equal(2, Ui.Messages.Skip(2).Count(s => s.StartsWith("保存できませんでした")));
                // The pending rename to 北部 is missing, which shows a failed save writes none of
                // the other changes either.
                Assert.Equal(new object[] { "1,1,東部", "3,3,South" }, rows("select * from Tarea order by id"));
            });
        }

        [Fact]
        public void AddressRegisterFromTheHiddenButtonStoresBothTables()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormAddressMenu>(f =>
                {
                    grid(f, "dataGridView1").Add(1, "○○町");
                    // 何も入れていない新しい行は入れない
                    grid(f, "dataGridView1").Add();
                    grid(f, "dataGridView2").Add(1, 1, "本町", 1);
                    grid(f, "dataGridView2").Add(1, 2, "新町", 2);
                    Ui.Click(f, "btnSave");
                });
                // btnAddr4Cstm is hidden; Ui.Click raises OnClick directly, so it still fires.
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
                    // The grid shows one setting per row, with the value in column 1: row 1 is the
                    // trade name, and rows 4, 5 and 12 are changed here.
                    Assert.Equal("○○町簡易水道組合", g.Rows[1].Cells[1].Value);
                    g.Rows[4].Cells[1].Value = "水道課";
                    g.Rows[5].Cells[1].Value = "工事費";
                    g.Rows[12].Cells[1].Value = "担当Ｃ";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnYagoTantoEtc");
                // MareaTanto has one row: 0, a blank, then the three staff names, with 担当Ｃ coming
                // from grid row 12.
                Assert.Equal(new object[] { "0,,担当Ａ,担当Ｂ,担当Ｃ,,,,,,," }, rows("select * from MareaTanto"));
                Assert.Equal("工事費", rows("select oth1 from MyagoOthItem")[0]);
                // The staff list in FormBill, a blank then the three names, is already updated
                // without a restart.
                Ui.Expect<FormBill>(b => Assert.Equal(new object[] { "", "担当Ａ", "担当Ｂ", "担当Ｃ" }, Ui.Get<ComboBox>(b, "comboBox1").Items.Cast<object>()));
                Ui.Click(m, "btnBill");
                // The row-4 value is expected on the 4-split bill.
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
                    // Saving with no customer chosen only shows a message, and entering an unknown
                    // number is refused before 0001 is chosen.
                    Ui.Click(f, "btnSave");
                    Ui.Enter(f, "comboBox1", "0009");
                    Ui.Enter(f, "comboBox1", "0001");
                    Ui.Get<TextBox>(f, "textBox1").Text = "漏水注意";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnEachComment");
                Assert.Equal(new[] { "保存しました", "顧客を選んでください", "0009 は存在しません", "保存しました" }, Ui.Messages);
                // The general comment is stored in set/comment_all in the system default encoding,
                // not in the database.
                Assert.Equal("検針日は十日", File.ReadAllText(w + "/set/comment_all", Encoding.Default));
                foreach (string text in bill(m, "1", "btnBill3", "btnBill4"))
                {
                    Assert.Contains("検針日は十日", text);
                    Assert.Contains("漏水注意", text);
                }
                Ui.Expect<FormCommentEach>(f =>
                {
                    // Index 0 is 0001, and selecting it loads that customer's saved comment.
                    Ui.Get<ComboBox>(f, "comboBox1").SelectedIndex = 0;
                    Assert.Equal("漏水注意", Ui.Get<TextBox>(f, "textBox1").Text);
                    Ui.Get<TextBox>(f, "textBox1").Text = "凍結注意";
                    Ui.Click(f, "btnSave");
                    Assert.Equal(new object[] { "1,凍結注意" }, rows("select * from comment"));
                    // Saving an empty text removes the customer's row instead of storing an empty
                    // comment.
                    Ui.Get<TextBox>(f, "textBox1").Text = "";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnEachComment");
                Assert.Empty(rows("select * from comment"));
            });
        }
    }
}
