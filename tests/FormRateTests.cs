/*
 * Edits water and sewer rate kinds and their price steps, and assigns kinds to customers, then
 * records a reading to see the charges that follow. Kensin enters today's reading without
 * confirming it and returns the three amounts the form shows. Choose selects a customer row in a
 * per-customer form, picks a value by name, copies it to the row and saves. The worked figures use
 * a use of 25 from a previous reading of 100.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class FormRateTests
    {
        // 手入力検針で顧客の今日の指針を入れ、表示された水道料金、下水道料金、入金予定額を返す
        static string[] Kensin(MainForm m, string cstm, string meter)
        {
            // Stays null until the reading form's handler runs during the click below.
            string[] r = null;
            Ui.Expect<FormKensin>(k =>
            {
                Ui.Enter(k, "comboBox1", cstm);
                FormKensinTests.EnterReading(k, DateTime.Today.ToString("yyyy/MM/dd"), meter);
                r = new[] { "tBxRyokin", "tBxRyokin2", "tBxNyukinPlan" }.Select(b => Ui.Get<TextBox>(k, b).Text).ToArray();
            });
            Ui.Click(m, "btnKensin");
            return r;
        }

        // 顧客別の画面で、行 row の顧客を選び、値を名前で選んで設定し、保存する
        static void Choose(Form f, int row, string name)
        {
            DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
            // Clearing the selection first means only the chosen row gets the value.
            g.ClearSelection();
            g.Rows[row].Selected = true;
            Ui.Get<ComboBox>(f, "comboBox1").SelectedItem = name;
            Ui.Click(f, "btnSet");
            // The set button writes the chosen name into the row's third cell before saving.
            Assert.Equal(name, g.Rows[row].Cells[2].Value);
            Ui.Click(f, "btnSave");
        }

        [Fact]
        public void WaterRateChangeChargesTheNextReading()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                // 見本の使用量 25 は (1000 + 10×150 + 5×200)×1.1 = 3850
                Ui.Expect<FormRateMenu>(f =>
                {
                    DataGridView kinds = Ui.Get<DataGridView>(f, "dataGridView1"), steps = Ui.Get<DataGridView>(f, "dataGridView2");
                    // Count - 1 leaves out the grid's trailing new row, so the water rate has
                    // three steps.
                    Assert.Equal(3, steps.Rows.Count - 1);
                    // Raises the third step's unit price to 300, and the value stays in the grid
                    // through the refused save and is stored by the second one.
                    steps.Rows[2].Cells[2].Value = "300";
                    // 読み込んだ基本料金の上に打つ：数でなければ断って何も書かない
                    kinds.Focus();
                    kinds.CurrentCell = kinds.Rows[0].Cells[4];
                    Ui.Type("abc{TAB}");
                    Ui.Click(f, "btnSave");
                    // After the refusal, the stored base charge and third-step price are still
                    // 1000.0 and 200.0.
                    Assert.Equal("1000.0,200.0", DbFunc.scalar("select 基本料金 || ',' || tanka from Mryokinsyubetu, Tryokin where [index]=2"));
                    kinds.Focus();
                    kinds.CurrentCell = kinds.Rows[0].Cells[4];
                    Ui.Type("2000{TAB}");
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnRateMenu");
                Assert.Equal(new[] { "未入力か入力ミスの項目があります", "保存しました" }, Ui.Messages);
                // With a base of 2000 and a step price of 300: (2000 + 10×150 + 5×300)×1.1 = 5500.
                Assert.Equal("5500", Kensin(m, "0001", "125")[0]);
            });
        }

        [Fact]
        public void SewerRateNewKindAndItsStepsAreStoredAndCharged()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormRateMenu2>(f =>
                {
                    DataGridView kinds = Ui.Get<DataGridView>(f, "dataGridView1"), steps = Ui.Get<DataGridView>(f, "dataGridView2");
                    kinds.Rows[0].Cells[4].Value = "3000";
                    // 新しい種別を選んで入れた段階は、その種別のもの
                    kinds.Rows.Add("1", "業務用", "0", "1", "500", "");
                    kinds.CurrentCell = kinds.Rows[1].Cells[1];
                    // The new kind's row has no steps yet, and back on row 0 the grid shows kind
                    // 0's four sewer steps.
                    Assert.Equal(0, steps.Rows.Count - 1);
                    steps.Rows.Add("0", "-1", "100");
                    kinds.CurrentCell = kinds.Rows[0].Cells[1];
                    Assert.Equal(4, steps.Rows.Count - 1);
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnRateMenu2");
                // (3000 + 20×17.28 + 5×171.72)×1.1 = 4624.62 を十円単位で切捨て
                Assert.Equal("4620", Kensin(m, "0001", "125")[1]);
                Assert.Equal("業務用", CalcRate2.rankname[1]);
                // Kind 1 has a base of 500 and a single step of 100: (500 + 21×100)×1.1 = 2860.
                Assert.Equal(2860, CalcRate2.calcRate(1, 21));
            });
        }

        [Fact]
        public void RateMenuRefusesEmptyOrDuplicateKindsAndDropsStepsOfADeletedOne()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                DbFunc.open();
                DbFunc.exec("insert into Mryokinsyubetu values (1,'業務用',0,0,500,0,null)");
                DbFunc.exec("insert into Tryokin values (1,0,-1,100)");
                Ui.Expect<FormRateMenu>(f =>
                {
                    DataGridView kinds = Ui.Get<DataGridView>(f, "dataGridView1"), steps = Ui.Get<DataGridView>(f, "dataGridView2");
                    // Each save is refused in turn: an empty base charge, kind number 1 changed to
                    // 0 so it repeats kind 0, and a non-numeric price in the first shown step,
                    // which is reported for kind 0.
                    kinds.Rows[1].Cells[4].Value = "";
                    Ui.Click(f, "btnSave");
                    kinds.Rows[1].Cells[4].Value = "800";
                    kinds.Rows[1].Cells[0].Value = "0";
                    Ui.Click(f, "btnSave");
                    kinds.Rows[1].Cells[0].Value = "1";
                    steps.Rows[0].Cells[2].Value = "x";
                    Ui.Click(f, "btnSave");
                    steps.Rows[0].Cells[2].Value = "0";
                    // Removing kind 1 also drops its step, so only kind 0's three steps remain and
                    // the name slot for 1 reads empty.
                    kinds.Rows.RemoveAt(1);
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnRateMenu");
                Assert.Equal(new[] { "未入力か入力ミスの項目があります", "料金種別の番号が重複しています", "未入力か入力ミスの段階があります（料金種別 0）", "保存しました" }, Ui.Messages);
                DbFunc.open();
                Assert.Equal(0, DbFunc.scalar("select count(*) from Tryokin where rank<>0"));
                Assert.Equal(3, DbFunc.scalar("select count(*) from Tryokin where rank=0"));
                Assert.Equal("", CalcRate.rankname[1]);
            });
        }

        [Fact]
        public void CustomerKindsChosenByNameChargeTheNextReading()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                DbFunc.open();
                DbFunc.exec("insert into Mryokinsyubetu values (1,'業務用',0,0,500,0,null)");
                DbFunc.exec("insert into Tryokin values (1,0,-1,100)");
                DbFunc.exec("insert into Mryokinsyubetu2 values (1,'業務用下水',0,0,200,0,null)");
                DbFunc.exec("insert into Tryokin2 values (1,0,-1,10)");
                CalcRate.confRate(); CalcRate2.confRate();
                Ui.Expect<FormRateCstm>(f =>
                {
                    DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                    // Row 1 is customer 0002, which starts as 一般用.
                    Assert.Equal("0002", g.Rows[1].Cells[0].FormattedValue);
                    Assert.Equal("一般用", g.Rows[1].Cells[2].Value);
                    Choose(f, 1, "業務用");
                });
                Ui.Click(m, "btnCstmRate");
                Ui.Expect<FormRateCstm2>(f => Choose(f, 1, "業務用下水"));
                Ui.Click(m, "btnCstmRate2");
                // (500 + 25×100)×1.1、(200 + 25×10)×1.1
                Assert.Equal(new[] { "3300", "495", "3795" }, Kensin(m, "0002", "125"));
                // Customer 0001 keeps the original water charge of 3850.
                Assert.Equal("3850", Kensin(m, "0001", "125")[0]);
            });
        }

        [Fact]
        public void PlannedPaymentPerCustomerLeavesOutThisPeriodForThoseSetTo1()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<FormOptions>(f =>
                {
                    // Planned payment is switched to a per-customer setting, and the customer in
                    // row 0 is then set to 前月残のみ.
                    Ui.Get<ComboBox>(f, "nyukin_plan_monthComboBox").Text = "2 : 個別に設定する";
                    Ui.Click(f, "btnSave");
                });
                Ui.Click(m, "btnSet1");
                Ui.Expect<FormNyukinPlanCstm>(f => Choose(f, 0, "前月残のみ"));
                Ui.Click(m, "btnNyukinPlanMonth");
                DbFunc.open();
                // Every data row gets a balance of 500.
                DbFunc.exec("update data set 差引残=500");
                // Customer 0001 plans to pay only the 500 balance, while 0003 still plans 3850 +
                // 4240 + 500 = 8590.
                Assert.Equal("500", Kensin(m, "0001", "125")[2]);
                Assert.Equal(new[] { "3850", "4240", "8590" }, Kensin(m, "0003", "125"));
            });
        }
    }
}
