/*
 * Drives a keyboard-only meter-reading entry form. readCstmData loads the chosen customer's
 * history rows into the grid and copies the latest row's reading, date, balance, points and
 * meter-exchange state into fields. Each Enter in a text box then validates one value, reveals the
 * next box and moves focus along date → meter reading → water charge → sewer charge → planned
 * payment, ending in a 1/2/3 confirmation box. Answer 1 calls saveCstmData, which writes the new
 * data row and an inspection row in one transaction. Because consumption, days and balance are all
 * derived from the loaded fields, a customer must be loaded before any entry handler runs.
 * btnDelLast removes the customer's flagged last row, promotes the next latest one, then reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace csSuido
{
    public partial class FormKensin : Form
    {
        /// <summary>
        /// Starts as today's short date and is shown in the date box when a customer loads. It is
        /// replaced only by a date that passes the checks in tBxKdate_KeyDown. Its first 10
        /// characters go into the grid and into the SQL date literals.
        /// </summary>
        string kdate;                   // 当回検針日
        /// <summary>
        /// Taken as the first 10 characters of the latest history row's 検針日. The entered date must
        /// fall after it, and saveCstmData stores only characters 5-9, e.g. "2012/12/20" → "12/20".
        /// </summary>
        string pkdate;                  // 前回検針日

        /// <summary>
        /// Once a date is accepted this is at least 1, which keeps the divisions by days in
        /// tBxMeter_KeyDown away from zero.
        /// </summary>
        int days;                       // 今回と前回の日数
        /// <summary>
        /// Static, so every instance of the form shares it; each readCstmData call replaces it with
        /// a fresh table.
        /// </summary>
        static DataTable dtbl;          
        double meter;                   // 当回指針 半角小数点一桁
        double pmeter;                  // 前回指針
        /// <summary>
        /// Loaded from the latest row's 切指針 and rounded to one decimal. tBxAvg_KeyDown uses it with
        /// meter and avg to project plandate.
        /// </summary>
        double rometer;                 // 切指針
        double syohi;                   // 消費量
        /// <summary>
        /// tBxMeter_KeyDown sets it to avgNow, raised to ci.avg_avg when ci.bomb is 1. The final
        /// entry handlers overwrite it with a per-day value that is never below 0.01.
        /// </summary>
        double avg;                     // 名簿用平均使用量
        double avgNow;                  // 今回平均使用量
        int ryokin;                     // 今回調定額上水道
        int ryokin2;                     // 今回調定額下水道
        int oth1;                       // その他１
        int oth2;                       // その他２
        int oth3;                       // その他３
        int oth4;                       // その他４
        /// <summary>
        /// Pre-filled from zan, plus the new charges unless ci.nyukinNextMonth is 1. It is then
        /// replaced by whatever the user confirms in tBxNyukinPlan.
        /// </summary>
        int nyukinPlan;                 // 入金予定額
        /// <summary>
        /// Parsed from the latest row's 差引残. The new balance zan2 is zan plus this period's total.
        /// </summary>
        int zan;                        // 今回前月残高
        int zan2;                       // 今回差引残高
        /// <summary>
        /// Counts the grid rows that sit before the pending entry, so the row appended at
        /// confirmation lands at index rowNum. The same index is highlighted, scrolled to, and
        /// removed on answer 2. It is static, so all instances share it.
        /// </summary>
        static int rowNum;              // 現在のデータグリッドビューの行数

        /// <summary>
        /// Copied from the latest row's chng column. Only the exact text "chng" switches
        /// consumption to the exchange formula and makes saveCstmData copy the exchange columns.
        /// </summary>
        string mchng;                   // ３自メータ交換（chng, non）

        /// <summary>
        /// These exchange fields are filled from the latest row only when mchng is "chng";
        /// otherwise readCstmData resets them to "" or 0. saveCstmData copies them onto the new row
        /// so the next load still sees the exchange.
        /// </summary>
        string mchDate;                 // 交換日
        string pkdate4chng;             // 前回検針日（交換時）              
        double oldPmeter;               // 交換前回指針
        double oldMeter;                // 交換前指針
        double newMeter;                // 交換新指針
        double oldSyohi;                // 交換前消費
        /// <summary>
        /// Consumption of the latest loaded row; it is written to the new row's preSyohi column.
        /// </summary>
        double preSyohi;                // 一行前の消費量

        /// <summary>
        /// Shared scratch string; every handler assigns it before reading it.
        /// </summary>
        string tmp;                     // 入力された値を整形して比較や計算に利用

        /// <summary>
        /// Set by MySub.get_cstm_info in readCstmData. rank and rank2 choose the tariffs for
        /// CalcRate and CalcRate2, while bomb, avg_avg, avg_max and nyukinNextMonth steer the
        /// average and planned-payment logic.
        /// </summary>
        MySub.cstminfo ci;              // 選択された顧客情報 (.cstmid, .rank )

        /// <summary>
        /// prePt comes from the latest row's point column, with a blank read as 0. addPt is
        /// computed in tBxAvg_KeyDown, and totalPt is always prePt + addPt.
        /// </summary>
        int prePt;                      // 前回累計ポイント
        int addPt;                      // 今回加算ポイント
        int totalPt;                    // 今回累計ポイント

        string plandate;                //　余裕日予定日
        string sqlStr;

        /// <summary>
        /// The current customer's index. The same index is used for ConfOpt.cstmNums lookups and
        /// for comboBox1.SelectedIndex.
        /// </summary>
        int currenti;
        /// <summary>
        /// The last valid index of ConfOpt.numCstms; it is the upper bound when tBxNext steps to
        /// the next customer.
        /// </summary>
        int cstmCount;
        /// <summary>
        /// The combo text before its first ':'; it is placed directly into SQL as the cstmid value.
        /// </summary>
        string cstm;

        /// <summary>
        /// Fills the combo from ConfOpt.numCstms and starts with an empty grid and hidden
        /// confirmation controls; nothing is loaded until readCstmData runs.
        /// </summary>
        public FormKensin()
        {
            InitializeComponent();
            // readCstmData copies this into the date box, so today's date is offered by default.
            kdate = System.DateTime.Today.ToShortDateString();
            comboBox1.Items.AddRange(ConfOpt.numCstms);
            cstmCount = ConfOpt.numCstms.Length - 1;

            rowNum = 0;
            dgvReset();
            kakuninInvisible();
            return;
        }

        /// <summary>
        /// Only Enter acts. A blank entry returns with focus left in place, and an invalid date
        /// shows a message and leaves the box editable.
        /// </summary>
        private void tBxKdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            tmp = tBxKdate.Text.Trim();
            if( tmp == "" )
            {
                return;
            }

            /*********************************
             * 検針日チェック                *
             *********************************/
            tmp = MySub.dateAddSlash(tmp);
            // 簡易年月日チェック
            if (MySub.dateCheck(tmp) == false)
            {
                MessageBox.Show("日付の入力ミスです");
                return;
            }

            // The entry is passed through MySub.date_calc with an offset of 0 days. This is the
            // same helper that later adds a day count to build plandate.
            tmp = MySub.date_calc(tmp, 0);

            // Rejects dates on or before the previous reading. For example, pkdate 2012/11/20 and
            // entry 2012/12/20 give 30, while entering 2012/11/20 again gives 0 and is refused.
            days = MySub.date_diff(tmp, pkdate);
            if (days < 0)
            {
                MessageBox.Show("検針日が前検針日より前になっています");
                return;
            }
            if (days == 0)
            {
                MessageBox.Show("検針日が前検針日と同じです");
                return;
            }

            // kdate is overwritten only after both checks pass. The date box then locks and the
            // meter box opens.
            kdate = tmp;
            tBxKdate.Text = kdate;
            tBxKdate.ReadOnly = true;
            tBxMeter.Visible = true;
            lMeter.Visible = true;
            tBxMeter.ReadOnly = false;
            tBxMeter.Focus();
            labelHint1.Visible = false;
        }
        /// <summary>
        /// Every KeyPress handler in this form marks '\r' as handled, so the Enter character is not
        /// processed further by the box; the work is done in the matching KeyDown handler.
        /// </summary>
        private void tBxKdate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        //  すべてtmpを使う
        private void tBxMeter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            tmp = tBxMeter.Text;
            if (tmp == "")
            {
                return;
            }

            /*
             * 先ず、メータ指針を点検と消費量を算出する
             */

            meter = MySub.ToHalfAdjust(tmp, 1);

            // Shows the reading rounded to one decimal, e.g. 1250.34 → 1250.3.
            tBxMeter.Text = string.Format("{0:F1}", meter);
            // After an exchange, consumption is the old meter's consumption plus the new meter's
            // growth, e.g. 12.0 + 8.5 - 0.0 = 20.5. Otherwise it is meter - pmeter, e.g. 1250.3 -
            // 1230.0 = 20.3.
            if (mchng == "chng")
            {
                syohi = oldSyohi + meter - newMeter;
            }
            else
            {
              syohi = meter - pmeter;
            }
            tBxSyohi.Text = string.Format("{0:F1}", syohi);
            // The value round-trips through the F1 text, so syohi holds exactly the one-decimal
            // figure the user sees, free of subtraction drift such as 20.299999.
            syohi = MySub.ToHalfAdjust(tBxSyohi.Text, 1);
            // days is at least 1 because of the date step.
            avgNow = syohi / days;

            // The charges come from the rank tariffs and are only suggestions; ryokin is not read
            // until Enter is pressed in its box, so the user can overwrite it.
            tBxRyokin.Text = CalcRate.calcRate( ci.rank, syohi).ToString();
            tBxRyokin2.Text = CalcRate2.calcRate(ci.rank2, syohi).ToString();

            // Shows a 30-day projection, e.g. 20.3 over 29 days → 0.7 per day → 21.0.
            tBxAvgNow.Text = string.Format("{0:F1}", syohi / days * 30 );

            avg = avgNow;
            // For customers with ci.bomb set to 1, the average is never allowed below their
            // historical daily average.
            if (ci.bomb == 1 && avg < ci.avg_avg)
            {
                avg = ci.avg_avg;
            }

            // The label states the length of the period, e.g. "30日間の消費量".
            lSyohi.Text = days + "日間の消費量";

            tBxMeter.ReadOnly = true;
            lSyohi.Visible = true;
            tBxSyohi.Visible = true;
            lRyokin.Visible = true;
            tBxRyokin.Visible = true;
            lRyokin2.Visible = true;
            tBxRyokin2.Visible = true;

            tBxRyokin.ReadOnly = false;
            tBxRyokin.Focus();

        }
        private void tBxMeter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        private void tBxRyokin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            if (tBxRyokin.Text.Trim() == "")
            {
                return;
            }

            ryokin = 0;
            // Text that is not a plain integer leaves ryokin at 0; "1,200" gives 0, for example,
            // because the default style allows no group separators.
            Int32.TryParse(tBxRyokin.Text, out ryokin);
            
            tBxRyokin.ReadOnly = true;
            tBxRyokin2.Visible = true;
            tBxRyokin2.ReadOnly = false;
            tBxRyokin2.Focus();

        }
        private void tBxRyokin2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            if (tBxRyokin2.Text.Trim() == "")
            {
                return;
            }

            ryokin2 = 0;
            Int32.TryParse(tBxRyokin2.Text, out ryokin2);
            // Next-month collection keeps only the carried balance. Otherwise both charges are
            // added, e.g. zan 3000 + ryokin 2500 + ryokin2 1800 → 7300.
            if (ci.nyukinNextMonth == 1)
            {
                nyukinPlan = zan;
            }
            else
            {
                // 今月集金なら（今回請求を入金予定額に含める）
                nyukinPlan = zan + ryokin  + ryokin2;
            }
            tBxRyokin2.ReadOnly = true;
            tBxNyukinPlan.Visible = true;
            tBxNyukinPlan.ReadOnly = false;
            tBxNyukinPlan.Text = nyukinPlan.ToString();
            tBxNyukinPlan.Focus();
        }

        private void tBxRyokin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }


        private void tBxOth1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tBxOth1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tBxOth2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            // A blank box counts as 0, and text that Int32.Parse rejects also becomes 0.
            tmp = tBxOth2.Text;
            if (tmp == "")
            {
                tmp = "0";
            }
            try {
                oth2 = Int32.Parse(tmp);
            } catch {
                oth2 = 0;
            }
            tBxOth2.ReadOnly = true;
            lOth3.Visible = true;
            tBxOth3.Visible = true;
            tBxOth3.ReadOnly = false;
            tBxOth3.Focus();
        }
        private void tBxOth2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }


        private void tBxOth3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // Same parsing rule as tBxOth2_KeyDown; Enter then moves on to その他４.
            tmp = tBxOth3.Text;
            if (tmp == "")
            {
                tmp = "0";
            }
            try {
                oth3 = Int32.Parse(tmp);
            } catch {
                oth3 = 0;
            }
            tBxOth3.ReadOnly = true;
            lOth4.Visible = true;
            tBxOth4.Visible = true;
            tBxOth4.ReadOnly = false;
            tBxOth4.Focus();
        }
        private void tBxOth3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        // その他4 まで入力したら入金予定額 計算
        private void tBxOth4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            // Same parsing rule; this is the last of the その他 boxes before the planned payment.
            tmp = tBxOth4.Text;
            if (tmp == "")
            {
                tmp = "0";
            }
            try {
                oth4 = Int32.Parse(tmp);
            } catch {
                oth4 = 0;
            }
            tBxOth4.ReadOnly = true;
            lNyukinPlan.Visible = true;
            tBxNyukinPlan.Visible = true;
            tBxNyukinPlan.ReadOnly = false;

            // 翌月集金請求なら（今回請求を入金予定額とする）
            if (ci.nyukinNextMonth == 1)
            {
                // Same next-month rule as tBxRyokin2_KeyDown; the current-month sum here is zan +
                // ryokin + oth1..oth4.
                tBxNyukinPlan.Text = zan.ToString();
            }
            else
            {
                // 今月集金なら（今回請求を入金予定額に含める）
                tBxNyukinPlan.Text = (zan + ryokin + oth1 + oth2 + oth3 + oth4).ToString();
            }
            tBxNyukinPlan.Focus();

        }
        private void tBxOth4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Parses the planned payment, treating blank or unparsable text as 0. It then appends the
        /// provisional grid row and opens the confirmation box.
        /// </summary>
        private void tBxNyukinPlan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            tmp = tBxNyukinPlan.Text;
            if (tmp == "")
            {
                tmp = "0";
            }
            try {
                nyukinPlan = Int32.Parse(tmp);
            } catch {
                nyukinPlan = 0;
            }

            // Return を押して全部入力
            // データを表示しておく
            tmp = "0.1";

            // addPt is whatever tBxAvg_KeyDown last assigned; otherwise it is still 0.
            totalPt = prePt + addPt;

            tBxRyokin.Text = ryokin.ToString();
            tBxAddPt.Text = addPt.ToString();
            tBxTotalPt.Text = totalPt.ToString();
            // A per-day average is derived from a 30-day figure and never left at 0.
            avg = Double.Parse(tmp) / 30;
            if (avg == 0)
            {
                avg = 0.01;
            }
            plandate = "2030/12/12";

            // The total is water plus sewer; the new balance is the old one plus that total, e.g.
            // 3000 + 4300 = 7300.
            int gokei = ryokin + ryokin2;

            zan2 = zan + gokei;

            // Fourteen values fill the columns in grid order, from date to planned payment; the
            // remaining three columns stay empty.
            dataGridView1.Rows.Add(kdate.Substring(0, 10), meter.ToString("0.0"), syohi.ToString("0.0"), "0.1", ryokin.ToString() , ryokin2.ToString(), "0", "0", "0", gokei.ToString(), "0", "0", zan2.ToString(), nyukinPlan.ToString() );
            // Yellow marks the unsaved row at index rowNum; answer 2 removes that same index.
            dataGridView1.Rows[rowNum].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.FirstDisplayedScrollingRowIndex = rowNum;
            tBxNyukinPlan.ReadOnly = true;
            lkakunin.Visible = true;
            lkakunin1.Visible = true;
            lkakunin2.Visible = true;
            lkakunin3.Visible = true;
            tBxKakunin.Visible = true;
            tBxKakunin.ReadOnly = false;
            tBxKakunin.Text = "";
            tBxKakunin.Focus();
        }
        private void tBxNyukinPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Computes points and a projected cut-off date, then appends a row carrying all 16 values.
        /// Like tBxNyukinPlan_KeyDown, it ends by opening the confirmation box.
        /// </summary>
        private void tBxAvg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            tmp = tBxAvg.Text;
            if (tmp == "")
            {
                return;
            }

            // calc_point 0 counts only the water charge; any other value counts all charges.
            // Integer division truncates, e.g. 2599 / 100 → 25. ConfOpt.per_point must be
            // non-zero, or the division throws.
            if (ConfOpt.calc_point == 0)
            {
                addPt = ryokin / ConfOpt.per_point;
            }
            else
            {
                addPt = (ryokin + oth1 + oth2 + oth3 + oth4) / ConfOpt.per_point;
            }

            totalPt = prePt + addPt;

            tBxRyokin.Text = ryokin.ToString();
            tBxAddPt.Text = addPt.ToString();
            tBxTotalPt.Text = totalPt.ToString();
            // The entry is a 30-day amount, so dividing by 30 gives a daily rate; Double.Parse
            // throws on non-numeric text. A result of 0 becomes 0.01 so the next line can divide
            // by it.
            avg = Double.Parse(tmp) / 30;
            if (avg == 0)
            {
                avg = 0.01;
            }
            // Projects how many days remain until the cut-off reading, truncated, e.g. (1300.0 -
            // 1250.3) / 0.7 → 71 days after kdate.
            plandate = MySub.date_calc( kdate, (int)((rometer - meter) / avg));

            int gokei = ryokin + oth1 + oth2 + oth3 + oth4;

            zan2 = zan + gokei;

            // This row also fills the cut-off reading and the projected date, the first 10
            // characters of plandate.
            dataGridView1.Rows.Add(kdate.Substring(0, 10), meter.ToString("0.0"), syohi.ToString("0.0"), string.Format("{0:F3}", avgNow), ryokin.ToString() , ryokin2.ToString(), oth2.ToString(), oth3.ToString(), oth4.ToString(), gokei.ToString(), "0", "0", zan2.ToString(), nyukinPlan.ToString(), rometer.ToString(), plandate.Substring(0, 10));
            dataGridView1.Rows[rowNum].DefaultCellStyle.BackColor = Color.Yellow;
            dataGridView1.FirstDisplayedScrollingRowIndex = rowNum;
            tBxAvg.ReadOnly = true;
            lkakunin.Visible = true;
            lkakunin1.Visible = true;
            lkakunin2.Visible = true;
            lkakunin3.Visible = true;
            tBxKakunin.Visible = true;
            tBxKakunin.ReadOnly = false;
            tBxKakunin.Text = "";
            tBxKakunin.Focus();
        }
        private void tBxAvg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 1 saves, 2 discards the provisional row and reopens the date box, and 3 clears
        /// everything; any other number clears the box for another try.
        /// </summary>
        private void tBxKakunin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            tmp = tBxKakunin.Text;
            // 空なら何もしない
            if (tmp == "")
            {
                return;
            }
            int danswer = 0;
            try
            {
                danswer = Int32.Parse(tmp);
            }
            catch
            {
                tBxKakunin.Text = "";
                return;
            }
            if (danswer == 1)
            {
                // If saving fails, saveCstmData has already rolled back and shown the error, so
                // the box stays open for another answer.
                if (saveCstmData() == true)
                {
                    lnext1.Visible = true;
                    lnext2.Visible = true;
                    lnext3.Visible = true;
                    tBxKakunin.ReadOnly = true;
                    tBxNext.Visible = true;
                    tBxNext.ReadOnly = false;
                    tBxNext.Text = "";
                    tBxNext.Focus();
                }
            }
            else if (danswer == 2)
            {
                kakuninInvisible();
                lkdate.Visible = true;
                tBxKdate.Visible = true;
                tBxKdate.Text = kdate;
                tBxKdate.ReadOnly = false;
                tBxKdate.Focus();
                // rowNum was never advanced for the provisional row, so this index deletes exactly
                // that row.
                dataGridView1.Rows.RemoveAt(rowNum);
            }
            else if (danswer == 3)
            {
                // Clears the grid and rowNum; the customer must be loaded again before new entry.
                dgvReset();
                kakuninInvisible();
                comboBox1.Focus();
            }
            else
            {
                tBxKakunin.Text = "";
            }
        }
        private void tBxKakunin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A blank entry steps to the next customer index; a number jumps to that customer by exact
        /// text match in ConfOpt.cstmNums.
        /// </summary>
        private void tBxNext_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            tmp = tBxNext.Text;
            if (tmp == "")
            {
                currenti++;
                // Stops at cstmCount, the last index, leaving currenti one past it.
                if (currenti > cstmCount)
                {
                    MessageBox.Show("これ以上顧客はいません");
                    return;
                }
            }
            else
            {
                currenti = Array.IndexOf( ConfOpt.cstmNums, tmp);
                if (currenti == -1)
                {
                    MessageBox.Show("顧客番号 " + tmp + " は存在しません");
                    currenti = comboBox1.SelectedIndex;     // 次の Enter は今の顧客の次へ
                    return;
                }
            }
            // Selecting the index clears the form through SelectedIndexChanged when the index
            // changes, and readCstmData clears it again in any case.
            comboBox1.SelectedIndex = currenti;
            kakuninInvisible();
            readCstmData();
            return;
        }
        private void tBxNext_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {

                e.Handled = true;
            }
        }

        private void btnCls_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnReadData_Click(object sender, EventArgs e)
        {
            // Nothing is loaded when the combo is blank.
            if (comboBox1.Text == "")
            {
                return;
            }
            readCstmData();
        }

        /// <summary>
        /// Rebuilds the grid and every previous-reading field for the customer named in the combo.
        /// The entry handlers depend on these fields, so this must run before them.
        /// </summary>
        private void readCstmData()
        {
            inputInvisible();
            kakuninInvisible();

            string[] cstms;

            // Combo text in the form "id:name" yields the id before the first ':'.
            cstms = comboBox1.Text.Split(':');
            cstm = cstms[0];

            // An unknown id stops here, before any database access.
            currenti = Array.IndexOf( ConfOpt.cstmNums, cstm);
            if (currenti == -1)
            {
                MessageBox.Show( cstm + " は存在しません");
                return;
            }
            comboBox1.SelectedIndex = currenti;

            dgvReset();

            ci = MySub.get_cstm_info(cstm);

            // Loading continues even when no tariff rank is found; the message says the
            // general-use tariff will be applied.
            if (ci.rankchk == false)
            {
                MessageBox.Show("この顧客の料金種別が存在しません。\n\n一般用として計算します。");
            }
            labelRank.Text = String.Format("{0}  {1}", CalcRate.rankname[ci.rank], CalcRate2.rankname[ci.rank2]);

            // Rows are sorted by 検針日, so the last table row is the latest reading that seeds the
            // fields below.
            sqlStr = "select * from data "
               + " where cstmid=" + cstm + " order by 検針日";
            DbFunc.createAdapter(sqlStr);

            dtbl = new DataTable();
            DbFunc.adpt.Fill(dtbl);
            // Starts at the data row count; each exchange adds two more grid rows.
            rowNum = dtbl.Rows.Count;
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                if (dtbl.Rows[i]["集金日"].ToString() != "")
                {
                    // 対象外
                    dtbl.Rows[i]["集金日"].ToString().Substring(5, 5);
                }

                if (dtbl.Rows[i]["振替日"].ToString() != "")
                {
                    // 対象外
                    dtbl.Rows[i]["振替日"].ToString().Substring(5, 5);
                }

                // The total is 料金 plus each non-blank oth1..oth4; int.Parse throws if 料金 is blank.
                int gokei = int.Parse(dtbl.Rows[i]["料金"].ToString());
                if (dtbl.Rows[i]["oth1"].ToString() != "")
                {
                    gokei = gokei + int.Parse(dtbl.Rows[i]["oth1"].ToString());
                }
                if (dtbl.Rows[i]["oth2"].ToString() != "")
                {
                    gokei = gokei + int.Parse(dtbl.Rows[i]["oth2"].ToString());
                }
                if (dtbl.Rows[i]["oth3"].ToString() != "")
                {
                    gokei = gokei + int.Parse(dtbl.Rows[i]["oth3"].ToString());
                }
                if (dtbl.Rows[i]["oth4"].ToString() != "")
                {
                    gokei = gokei + int.Parse(dtbl.Rows[i]["oth4"].ToString());
                }

                // Adds 17 values in grid column order; {0,8} pads values to a width of 8
                // characters.
                dataGridView1.Rows.Add(dtbl.Rows[i]["検針日"].ToString().Substring(0, 10),
                    String.Format("{0,8}", dtbl.Rows[i]["指針"]),
                    String.Format("{0,8}", dtbl.Rows[i]["消費量"]),
                    dtbl.Rows[i]["平均"], 
                    String.Format("{0,8}", dtbl.Rows[i]["料金"]),
                    String.Format("{0,8}", dtbl.Rows[i]["gesui"]),
                    dtbl.Rows[i]["oth2"],
                    dtbl.Rows[i]["oth3"],
                    dtbl.Rows[i]["oth4"],
                    gokei,
                    String.Format("{0,8}", dtbl.Rows[i]["集金額"]),
                    String.Format("{0,8}", dtbl.Rows[i]["振替額"]),
                    String.Format("{0,8}", dtbl.Rows[i]["差引残"]),
                    dtbl.Rows[i]["nyukin_plan"],
                    dtbl.Rows[i]["切指針"],
                    dtbl.Rows[i]["予想日"].ToString().Substring(0, 10),
                    dtbl.Rows[i]["lastflag"]
                    );

                // An exchange adds two grid rows: one with the exchange date, old reading and old
                // consumption, and one labelled "M交換" with the new reading.
                if (dtbl.Rows[i]["chng"].ToString() == "chng")
                {
                    dataGridView1.Rows.Add(dtbl.Rows[i]["交換日"].ToString().Substring(0, 10),
                        dtbl.Rows[i]["旧指針"],
                        dtbl.Rows[i]["旧消費量"]);
                    dataGridView1.Rows.Add("M交換", dtbl.Rows[i]["新指針"]);
                    rowNum = rowNum + 2;
                }
                dataGridView1.Rows[i].ReadOnly = true;
            }

            dataGridView1.FirstDisplayedScrollingRowIndex = rowNum - 1;


            // At least one history row is needed here; btnDelLast_Click refuses to delete a
            // customer's only row.
            int last = dtbl.Rows.Count - 1;
            tBxKdate.Text = kdate;
            pkdate = dtbl.Rows[last]["検針日"].ToString().Substring(0, 10);
            zan = int.Parse(dtbl.Rows[last]["差引残"].ToString());
            pmeter = MySub.ToHalfAdjust(dtbl.Rows[last]["指針"].ToString(), 1);

            // The cut-off reading is shown with one decimal and parsed back, so rometer matches
            // the display.
            tBxRometer.Text = string.Format("{0:F1}", dtbl.Rows[last]["切指針"]);

            rometer = MySub.ToHalfAdjust(tBxRometer.Text, 1);

            tBxPrePt.Text = dtbl.Rows[last]["point"].ToString();
            // A blank point total counts as 0.
            if (tBxPrePt.Text == "")
            {
                tBxPrePt.Text = "0";
            }
            prePt = Convert.ToInt32(tBxPrePt.Text);

            // The customer's per-day averages are shown as 30-day figures.
            tBxAvgAvg.Text = string.Format("{0:F1}", ci.avg_avg * 30);
            tBxAvgMax.Text = string.Format("{0:F1}", ci.avg_max * 30);

            mchng = dtbl.Rows[last]["chng"].ToString();
            if (mchng == "chng")
            {
                mchDate = dtbl.Rows[last]["交換日"].ToString().Substring(0, 10);
                pkdate4chng = dtbl.Rows[last]["前検針日4chng"].ToString().Substring(0, 10);
                oldPmeter = MySub.ToHalfAdjust( dtbl.Rows[last]["旧前指針"].ToString(), 1);
                oldMeter = MySub.ToHalfAdjust(dtbl.Rows[last]["旧指針"].ToString(), 1);
                newMeter = MySub.ToHalfAdjust(dtbl.Rows[last]["新指針"].ToString(), 1);
                oldSyohi = MySub.ToHalfAdjust(dtbl.Rows[last]["旧消費量"].ToString(), 1);
            }
            else
            {
                mchDate = "";
                pkdate4chng = "";
                oldPmeter = 0;
                oldMeter = 0;
                newMeter = 0;
                oldSyohi = 0;
            }
            preSyohi = MySub.ToHalfAdjust( dtbl.Rows[last]["消費量"].ToString(), 1);

            // Every inspection item starts checked; saveCstmData stores a checked box as 0.
            checkBox1.Checked = true;
            checkBox2.Checked = true;
            checkBox3.Checked = true;
            checkBox4.Checked = true;
            checkBox5.Checked = true;
            checkBox6.Checked = true;
            checkBox7.Checked = true;
            checkBox8.Checked = true;
            checkBox9.Checked = true;
            checkBox10.Checked = true;

            // Deletion is enabled only while a customer is loaded; dgvReset disables it.
            btnDelLast.Enabled = true;

            lkdate.Visible = true;
            tBxKdate.Visible = true;
            tBxKdate.ReadOnly = false;
            tBxKdate.Focus();

            labelHint1.Visible = true;

            return;
        }

        /// <summary>
        /// Any change of selection throws away a half-finished entry.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvReset();
            inputInvisible();
            kakuninInvisible();

        }

        /// <summary>
        /// Clears the grid, rowNum, display boxes and checkboxes. Numeric fields such as pmeter and
        /// zan stay as they were until the next readCstmData.
        /// </summary>
        private void dgvReset()
        {
            dataGridView1.Rows.Clear();
            rowNum = 0;
            labelRank.Text = "";
            tBxKdate.Text = "";
            tBxMeter.Text = "";
            tBxNyukinPlan.Text = "";
            tBxSyohi.Text = "";
            tBxRyokin.Text = "";
            tBxRyokin2.Text = "";
            tBxOth2.Text = "";
            tBxOth3.Text = "";
            tBxOth4.Text = "";
            tBxAvg.Text = "";
            tBxPrePt.Text = "";
            tBxAddPt.Text = "";
            tBxTotalPt.Text = "";
            tBxAvgNow.Text = "";
            tBxAvgAvg.Text = "";
            tBxAvgMax.Text = "";
            tBxRometer.Text = "";

            lSyohi.Text =  "使 用 量";

            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
            checkBox4.Checked = false;
            checkBox5.Checked = false;
            checkBox6.Checked = false;
            checkBox7.Checked = false;
            checkBox8.Checked = false;
            checkBox9.Checked = false;
            checkBox10.Checked = false;

            btnDelLast.Enabled = false;
        }

        /// <summary>
        /// Grid columns are read-only and not sortable, and users cannot add rows. This keeps the
        /// provisional row at the index rowNum predicts.
        /// </summary>
        private void FormKensin_Load(object sender, EventArgs e)
        {
            labelRank.Text = "";
            for ( int col = 0; col < dataGridView1.Columns.Count; col++)
            {
                dataGridView1.Columns[col].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                dataGridView1.Columns[col].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns[col].HeaderCell.Style.WrapMode = DataGridViewTriState.False;
                dataGridView1.Columns[col].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                dataGridView1.Columns[col].ReadOnly = true;
            }
            dataGridView1.RowHeadersWidth = 5;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;

            tBxNyukinPlan.ReadOnly = true;
            tBxSyohi.ReadOnly = true;
            tBxAvgNow.ReadOnly = true;
            tBxAvgAvg.ReadOnly = true;
            tBxAvgMax.ReadOnly = true;

            tBxPrePt.ReadOnly = true;
            tBxAddPt.ReadOnly = true;
            tBxTotalPt.ReadOnly = true;

            tBxRometer.ReadOnly = true;
        }

        /// <summary>
        /// Enter loads even with blank text; readCstmData then reports that the id does not exist.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                readCstmData();
                return;
            }
        }

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }


        private void inputInvisible()
        {
        }

        /// <summary>
        /// Hides both the confirmation prompt and the next-customer prompt, together with their
        /// input boxes.
        /// </summary>
        private void kakuninInvisible()
        {
            lkakunin.Visible = false;
            lkakunin1.Visible = false;
            lkakunin2.Visible = false;
            lkakunin3.Visible = false;

            lnext1.Visible = false;
            lnext2.Visible = false;
            lnext3.Visible = false;

            tBxKakunin.Visible = false;
            tBxNext.Visible = false;

        }


        /// <summary>
        /// 保存処理
        /// </summary>
        /// <returns>保存成功ならtrue、失敗ならfalse</returns>
        private bool saveCstmData()
        {
            // Each checkbox maps to 0 when checked and 1 when unchecked, giving the ok1..ok10
            // values for the tenken row.
            int ok1;
            if (checkBox1.Checked == true) { ok1 = 0; } else { ok1 = 1; }
            int ok2;
            if (checkBox2.Checked == true) { ok2 = 0; } else { ok2 = 1; }
            int ok3;
            if (checkBox3.Checked == true) { ok3 = 0; } else { ok3 = 1; }
            int ok4;
            if (checkBox4.Checked == true) { ok4 = 0; } else { ok4 = 1; }
            int ok5;
            if (checkBox5.Checked == true) { ok5 = 0; } else { ok5 = 1; }
            int ok6;
            if (checkBox6.Checked == true) { ok6 = 0; } else { ok6 = 1; }
            int ok7;
            if (checkBox7.Checked == true) { ok7 = 0; } else { ok7 = 1; }
            int ok8;
            if (checkBox8.Checked == true) { ok8 = 0; } else { ok8 = 1; }
            int ok9;
            if (checkBox9.Checked == true) { ok9 = 0; } else { ok9 = 1; }
            int ok10;
            if (checkBox10.Checked == true) { ok10 = 0; } else { ok10 = 1; }

            // トランザクション
            try
            {
                //トランザクションを開始する
                DbFunc.sTrans = DbFunc.cn.BeginTransaction();
            }
            catch (Exception eq)
            {
                MessageBox.Show(eq.Message, "エラー");
                return false;
            }

            try
            {
                // The shared command joins the transaction, so every statement below commits or
                // rolls back together.
                DbFunc.cmd.Transaction = DbFunc.sTrans;

                //  顧客の最終行を最終行でなくする
                DbFunc.cmd.CommandText = "update data set nyukin_plan=0"
                           + " ,lastflag=0 where lastflag=1 and cstmid=" + cstm;
                // Unflags the current last row first, so the inserted row becomes the customer's
                // only row with lastflag=1.
                DbFunc.cmd.ExecuteNonQuery();

                // 新しい行を追加
                sqlStr = string.Format(@"INSERT INTO data (cstmid,検針日,予想日,前検針日
					,指針,消費量,平均,料金,切指針
					,前月残,期間,前指針,差引残,nyukin_plan
					,oth1,oth2,oth3,oth4,prePt,addPt,point,chng,lastflag,preSyohi,gesui)
					VALUES({0},#{1}#,#{2}#,'{3}',{4},{5},{6},{7},{8},{9},{10},
					{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},'',1,{21},{22})"
                , cstm, kdate, plandate, pkdate.Substring(5, 5), meter, syohi
                , MySub.ToHalfAdjust(avgNow, 3) , ryokin, rometer, zan
                , days, pmeter, zan2, nyukinPlan , oth1, oth2, oth3, oth4, prePt, addPt, totalPt
                , preSyohi, ryokin2);
                // Values are formatted straight into the SQL text with #date# literals. chng is
                // stored as '' and lastflag as 1, and avgNow is rounded to 3 decimals.
                DbFunc.cmd.CommandText = sqlStr;
                DbFunc.cmd.ExecuteNonQuery();

                // Copies the exchange columns onto the new flagged row, so the next load still
                // treats the customer as exchanged.
                if (mchng == "chng")
                {
                    sqlStr = "update data set 交換日=#" + mchDate + "#, 前検針日4chng=#"
                        + pkdate4chng + "#, 旧前指針=" + oldPmeter.ToString() + ",旧指針=" + oldMeter.ToString() + ",新指針=" + newMeter.ToString()
                        + ",旧消費量=" + oldSyohi.ToString()
                        + " where lastflag=1 AND cstmid=" + cstm;
                    DbFunc.cmd.CommandText = sqlStr;
                    DbFunc.cmd.ExecuteNonQuery();
                }

                // Removes any inspection row for this date first, so saving the same date twice
                // leaves a single row, and then unflags older rows before inserting.
                DbFunc.cmd.CommandText = "delete from tenken where cstmid=" + cstm +
                    " and tdate=#" + kdate + "#";
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = "update tenken set lastflag=0 where cstmid=" + cstm;
                DbFunc.cmd.ExecuteNonQuery();
                DbFunc.cmd.CommandText = string.Format(@"insert into tenken values
						({0},#{1}#,{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},1);",
                           cstm, kdate, ok1, ok2, ok3, ok4, ok5, ok6, ok7, ok8, ok9, ok10);
                DbFunc.cmd.ExecuteNonQuery();
                // The commit runs only after every statement succeeds; any exception rolls back
                // all of them.
                DbFunc.sTrans.Commit();
                return true;
            }
            catch (Exception eq)
            {
                // Rollback can throw as well; in that case only its message is shown.
                try
                {
                    DbFunc.sTrans.Rollback();
                    MessageBox.Show("保存できませんでした", "通知");
                    MessageBox.Show(eq.Message, "エラー");
                    return false;
                }
                catch (Exception eqq)
                {
                    MessageBox.Show(eqq.Message, "エラー");
                    return false;
                }
            }
        }

        /// <summary>
        /// Counts the customer's rows and refuses to delete the last remaining one, then asks for
        /// confirmation.
        /// </summary>
        private void btnDelLast_Click(object sender, EventArgs e)
        {
            // 削除する前に行がひとつしかないかのチェック
            DbFunc.cmd.CommandText = "SELECT count(*) FROM data WHERE cstmid=" + cstm;
            DbFunc.reader = DbFunc.cmd.ExecuteReader();
            DbFunc.reader.Read();
            short answer = Convert.ToInt16(DbFunc.reader[0]);
            DbFunc.reader.Close();
            if (answer == 1)
            {
                MessageBox.Show("データが１行しかないため削除できません。");
                return;
            }

            DialogYesNo dyesno = new DialogYesNo("最後のデータを削除しますか");
            dyesno.ShowDialog();
            if (dyesno.DialogResult != DialogResult.Yes)
            {
                return;
            }


            // On success the customer is reloaded, so the grid and the previous-reading fields
            // reflect the new last row.
            if (deleteLastData() == true)
            {
                readCstmData();
            }
        }

        /// <summary>
        /// Deletes the flagged row, then flags the newest remaining row. All statements run in one
        /// transaction, and any failure rolls back and returns false.
        /// </summary>
        private bool deleteLastData()
        {
            // トランザクション
            try
            {
                //トランザクションを開始する
                DbFunc.sTrans = DbFunc.cn.BeginTransaction();
            }
            catch (Exception eq)
            {
                MessageBox.Show(eq.Message, "エラー");
                return false;
            }

            try
            {

                DbFunc.cmd.Transaction = DbFunc.sTrans;

                // 顧客の行を削除
                DbFunc.cmd.CommandText = "DELETE FROM data WHERE lastflag=1 AND cstmid=" + cstm;
                DbFunc.cmd.ExecuteNonQuery();

                // 新しい最大日を抽出して、これを最終行とする
                DbFunc.cmd.CommandText = "SELECT max(検針日) FROM data WHERE cstmid=" + cstm;
                DbFunc.reader = DbFunc.cmd.ExecuteReader();
                DbFunc.reader.Read();
                // The maximum date is cut to its first 10 characters for the #date# literal below.
                string lastkensin = DbFunc.reader[0].ToString().Substring(0, 10);
                DbFunc.reader.Close();
                // 旧が起きた直後だと同じ検針日で、旧有り無しの２行あるので、どちらにも対応する
                DbFunc.cmd.CommandText = "SELECT 検針日,chng FROM data WHERE cstmid=" + cstm
                     + String.Format(" AND 検針日=#{0}# ORDER BY chng desc;", lastkensin);
                // When two rows share the date, ORDER BY chng desc puts the "chng" row first, so
                // the flag goes back to that row.
                DbFunc.reader = DbFunc.cmd.ExecuteReader();
                DbFunc.reader.Read();
                string lkensin = DbFunc.reader[0].ToString().Substring(0, 10);
                string chng = DbFunc.reader[1].ToString();
                DbFunc.reader.Close();
                DbFunc.cmd.CommandText = "UPDATE data SET lastflag=1 WHERE cstmid="
                     + cstm + String.Format(" AND 検針日=#{0}# AND chng='{1}'", lkensin, chng);
                // A null chng reads back as "" and does not match chng='', so no row updates; the
                // second UPDATE matches on chng is null instead.
                if (DbFunc.cmd.ExecuteNonQuery() == 0)          //  chng が無いため更新0
                {
                    DbFunc.cmd.CommandText = "UPDATE data SET lastflag=1 WHERE cstmid="
                         + cstm + String.Format(" AND 検針日=#{0}# AND chng is null", lkensin);
                    DbFunc.cmd.ExecuteNonQuery();
                }

                DbFunc.sTrans.Commit();
                return true;
            }
            catch (Exception eq)
            {
                try
                {
                    DbFunc.sTrans.Rollback();
                    MessageBox.Show("削除できませんでした", "通知");
                    MessageBox.Show(eq.Message, "エラー");
                    return false;
                }
                catch (Exception eqq)
                {
                    MessageBox.Show(eqq.Message, "エラー");
                    return false;
                }
            }

        }

    }
}
