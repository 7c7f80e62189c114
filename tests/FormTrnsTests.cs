/*
 * Tests of the account-transfer flow: the request file, importing the result file, the result
 * list, and payments booked from that file. Helpers set planned amounts, make customer 0003 a
 * bank-1 transfer customer, drive FormTrns through Ui, and answer Mono's open-file dialog through
 * its private fields. The result file is the request file copied with the result-code bytes of its
 * records patched. Every test runs in a fresh work folder through Ui.Run. Ui.Messages holds the
 * message-box texts in the order they appeared, so index 0 is usually the message from creating
 * the request file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    // 口座振替：依頼ファイルの作成、結果ファイルの取込、振替結果、結果ファイルからの入金（銀行の役はテストがする）
    public class FormTrnsTests
    {
        /// <summary>
        /// Reads FURIKAE.TXT back as text for the record-layout assertions.
        /// </summary>
        static Encoding sjis = Encoding.GetEncoding("shift_jis");
        /// <summary>
        /// Instance non-public only, for the private fields of Mono's dialog classes; Ui has its
        /// own Any that also includes public members.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;

        // 顧客の最終行に入金予定額（差引残も同じ）
        static void plan(int cstmid, int p)
        {
            // Only the row with lastflag=1 changes, so older rows keep their amounts. Setting 差引残
            // to the same value makes the outstanding balance equal the amount to collect, which
            // the payment test later sees drop to 0 or stay, for example at 2000.
            DbFunc.open();
            DbFunc.exec("update data set nyukin_plan=?, 差引残=? where cstmid=? and lastflag=1", p, p, cstmid);
        }

        // 0003 も銀行 1 の振替客にする
        static void koza3()
        {
            DbFunc.open();
            // koza=1 links the customer to bank id 1, the bank the tests read back as
            // ConfOpt.banks[1]; kana and k_num supply the name and account fields of the request
            // record.
            DbFunc.exec("update cstminfo set koza=1, kana=?, k_num=? where cstmid=3", "ｻﾄｳ ｼﾞﾛｳ", "0027654321");
        }

        // 口座振替データ作成（date が null なら銀行の振替日のまま）
        static void trns(string date)
        {
            // The action must be registered before the click that opens FormTrns, because Ui only
            // acts on forms it was told to expect. Ui closes the form after btnMake.
            Ui.Expect<FormTrns>(f =>
            {
                if (date != null) Ui.Get<TextBox>(f, "tBxDate").Text = date;
                Ui.Click(f, "btnMake");
            });
            Ui.Click(Ui.Main, "btnTrns");
        }

        // 0003 も振替客にして 0002（3000 円）と 0003（2000 円）の依頼ファイルを作り、銀行の役で結果コードを入れて
        // csv\KEKKA.TXT で返す（データレコードは改行込み 122 バイトの 2、3 番目）：0002 は振替済（0）、0003 は不能（1）
        static void requestAndReturn(string w)
        {
            // koza3 must come before trns, so that 0003 is also written to the file as a transfer
            // customer.
            koza3();
            plan(2, 3000);
            plan(3, 2000);
            trns(null);
            // Each record is 120 characters plus CRLF, so 122 bytes: the header is at 0, 0002's
            // record at 122 and 0003's at 244. Within a record, the result code is at offset 111,
            // the last character of the 32-character slice at 80 checked in the first test; 110 is
            // the last digit of the customer number.
            byte[] b = File.ReadAllBytes(w + "/csv/FURIKAE.TXT");
            // Byte 233 gets code 0 (transferred) for 0002, and byte 355 gets code 1 (not
            // transferred) for 0003.
            b[122 + 111] = (byte)'0';
            b[244 + 111] = (byte)'1';
            File.WriteAllBytes(w + "/csv/KEKKA.TXT", b);
        }

        // Mono の OpenFileDialog は CommonDialog+DialogForm を開く：利用者のようにファイル名を入れて「開く」を押す
        internal static void expectOpen(string name)
        {
            // The dialog form's private owner field holds the FileDialog. Putting the name in its
            // combo box and clicking its open button is the same path a user's choice takes.
            Action<Form> act = f =>
            {
                object dlg = f.GetType().GetField("owner", Any).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dlg)).Text = name;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dlg)).PerformClick();
            };
            // DialogForm is a non-public nested type, so it cannot be written as T in source.
            // Expect<DialogForm> is built with MakeGenericMethod, and an Action<Form> passes as
            // Action<DialogForm> because Action is contravariant.
            Type t = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
            typeof(Ui).GetMethod("Expect").MakeGenericMethod(t).Invoke(null, new object[] { act });
        }

        static string[] cells(DataGridViewRow r)
        {
            // "" + Value gives "" for a null cell, so an empty result column compares as "".
            return r.Cells.Cast<DataGridViewCell>().Select(c => "" + c.Value).ToArray();
        }

        [Fact]
        public void TrnsWritesHeaderOneRecordPerCustomerTrailerAndEnd()
        {
            // 0002 is due for 3000. 0003 is planned but is a collection customer, so exactly one
            // data record is expected, with a date 20 days ahead.
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                plan(2, 3000);
                plan(3, 500);       // 0003 は集金客なので入らない
                string d = DateTime.Today.AddDays(20).ToString("yyyy/MM/dd");
                trns(d);
                Assert.Equal("1件　3,000円の口座振替データを作成しました\n" + w + @"\csv\FURIKAE.TXT", Ui.Messages[0]);
                // 半角カナは 1 バイトなので、文字の位置がバイトの位置
                string[] r = sjis.GetString(File.ReadAllBytes(w + "/csv/FURIKAE.TXT")).Split(new[] { "\r\n" }, StringSplitOptions.None);
                // The file ends with CRLF, so splitting it gives four 120-character records
                // (header, data, trailer 8, end 9) and then an empty fifth string.
                Assert.Equal(new[] { 120, 120, 120, 120, 0 }, r.Select(x => x.Length));
                Assert.Equal("19100000000001ﾏﾙﾏﾙﾁﾖｳｶﾝｲｽｲﾄﾞｳｸﾐｱｲ", r[0].Substring(0, 54).TrimEnd());
                // For a yyyy/MM/dd date, Substring(5,2) is the month and Substring(8,2) the day,
                // which the header stores as MMDD.
                Assert.Equal(d.Substring(5, 2) + d.Substring(8, 2) + "1234ﾏﾙﾏﾙｷﾞﾝｺｳ", r[0].Substring(54, 23).TrimEnd());
                Assert.Equal("11234567", r[0].Substring(95, 8));
                Assert.Equal("21234ﾏﾙﾏﾙｷﾞﾝｺｳ      001", r[1].Substring(0, 23));
                Assert.Equal("11234567ｽｽﾞｷ ﾊﾅｺ", r[1].Substring(42, 30).TrimEnd());
                // 11-digit amount (30000 is 3000 with leading zeros), 20-digit customer number
                // ending in 0002, then result code 0.
                Assert.Equal("00000030000" + "00000000000000000002" + "0", r[1].Substring(80, 32));
                // Trailer: 8, the count 000001 (6 digits), then 000000003000 (12 digits) as the
                // total 3000.
                Assert.Equal("8000001000000003000", r[2].Substring(0, 19));
                Assert.Equal("9", r[3].TrimEnd());
                // 振替日は銀行に残る
                DbFunc.open();
                // The chosen date is kept both in the bank table and in ConfOpt, so a later
                // trns(null) reuses it.
                Assert.Equal(DateTime.Parse(d), DbFunc.scalar("select 振替日 from Mginko where id=1"));
                Assert.Equal(d, ConfOpt.banks[1].trnsDate);
            });
        }

        [Fact]
        public void TrnsSaysWhenNobodyIsDueAndFollowsTheBanksLineSettings()
        {
            string w = Ui.NewWorkdir(), file = w + "/csv/FURIKAE.TXT";
            Ui.Run(w, m =>
            {
                // With no planned amounts nobody is due, and no file is written.
                trns(null);
                Assert.Equal("○○銀行 で振替する顧客はありません", Ui.Messages[0]);
                // 振替済みの行は入らない
                plan(2, 3000);
                // 振替額 already equal to the plan counts as transferred, so 0002 is left out.
                DbFunc.exec("update data set 振替額=3000 where cstmid=2");
                // Month 13 cannot be parsed, so an input-error message appears instead of a file.
                trns("2024/13/01");
                Assert.Equal("日付の入力ミスです", Ui.Messages[1]);
                trns(null);
                Assert.Equal("○○銀行 で振替する顧客はありません", Ui.Messages[2]);
                Assert.False(File.Exists(file));
                // 改行なし、最後に EOF
                DbFunc.open();
                // Resetting 振替額 makes 0002 due again, so the next file has four records.
                DbFunc.exec("update data set 振替額=0 where cstmid=2");
                DbFunc.exec("update Mginko set kaigyo=0, endoffile=1 where id=1");
                trns(null);
                byte[] b = File.ReadAllBytes(file);
                // Four records of 120 bytes with no line breaks is 480 bytes, plus the single
                // end-of-file byte 0x1A at index 480.
                Assert.Equal(481, b.Length);
                Assert.Equal(0x1A, b[480]);
                Assert.DoesNotContain((byte)'\n', b);
            });
        }

        [Fact]
        public void KekkaImportMarksTransferredAndCountsTheOthers()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                requestAndReturn(w);
                File.WriteAllText(w + "/csv/other.txt", "abc");
                // Each expectOpen answers exactly one dialog, so the two registrations are used up
                // in order by the two btnImport clicks: first the non-result file, then KEKKA.TXT.
                Ui.Expect<FormKekka>(f =>
                {
                    expectOpen("other.txt");
                    Ui.Click(f, "btnImport");
                    expectOpen("KEKKA.TXT");
                    Ui.Click(f, "btnImport");
                    DataGridView g = Ui.Get<DataGridView>(f, "dataGridView1");
                    // Column 5 is blank for the transferred 0002 and reads 未振替 for 0003.
                    Assert.Equal(new[] { "", "未振替" }, g.Rows.Cast<DataGridViewRow>().Select(r => cells(r)[5]));
                });
                Ui.Click(m, "fDデータから取込ToolStripMenuItem");
                // Messages[0] is from creating the request file, [1] the rejection of other.txt,
                // [2] the import summary.
                Assert.StartsWith("振替結果のファイルではありません", Ui.Messages[1]);
                Assert.Equal("振替済 1件、振替不能 1件を取り込みました", Ui.Messages[2]);
                DbFunc.open();
                // 振替済日 is stored as MM/dd of the bank's transfer date, and the amount comes from
                // the planned 3000.
                string mmdd = DateTime.Parse(ConfOpt.banks[1].trnsDate).ToString("MM/dd");
                Assert.Equal(mmdd + ":3000", DbFunc.scalar("select 振替済日 || ':' || 振替済額 from data where cstmid=2 and lastflag=1"));
                // The failed customer keeps a NULL 振替済額.
                Assert.Equal(DBNull.Value, DbFunc.scalar("select 振替済額 from data where cstmid=3"));
            });
        }

        [Fact]
        public void KekkaImportCountsAnUnknownCustomerAsNotTransferred()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                requestAndReturn(w);
                // 0003 の記録を、顧客番号 0009 で振替済（0）にする
                byte[] b = File.ReadAllBytes(w + "/csv/KEKKA.TXT");
                // Changing the last digit of 0003's customer number to 9 and its code to 0 makes a
                // "transferred" record for customer 0009, which does not exist. It is counted as
                // not transferred, so the totals stay 1 and 1.
                b[244 + 110] = (byte)'9';
                b[244 + 111] = (byte)'0';
                File.WriteAllBytes(w + "/csv/KEKKA.TXT", b);
                Ui.Expect<FormKekka>(f =>
                {
                    expectOpen("KEKKA.TXT");
                    Ui.Click(f, "btnImport");
                });
                Ui.Click(m, "fDデータから取込ToolStripMenuItem");
                Assert.Equal("振替済 1件、振替不能 1件を取り込みました", Ui.Messages[1]);
            });
        }

        [Fact]
        public void KekkaListsEachTransferCustomerWithItsResult()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                koza3();
                plan(3, 2000);
                // 0002 is marked transferred directly in the table, with no result file involved.
                DbFunc.exec("update data set nyukin_plan=3000, 振替済日='05/27', 振替済額=3000 where cstmid=2");
                Ui.Expect<FormKekka>(f =>
                {
                    DataGridViewRow[] g = Ui.Get<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().ToArray();
                    // Only the two transfer customers are listed.
                    Assert.Equal(2, g.Length);
                    Assert.Equal(new[] { "0002", "鈴木　花子", "3000", "05/27", "3000", "" }, cells(g[0]));
                    Assert.Equal(new[] { "0003", "佐藤　次郎", "2000", "", "", "未振替" }, cells(g[1]));
                });
                Ui.Click(m, "btnKekka");
            });
        }

        [Fact]
        public void NyukinFromFileBooksTransferredPaymentsOnce()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                requestAndReturn(w);
                // The same file is read twice to show that the second read books nothing new.
                for (int i = 0; i < 2; i++)
                {
                    Ui.Expect<FormNyukinFromFile>(f =>
                    {
                        expectOpen("KEKKA.TXT");
                        Ui.Click(f, "btnRead");
                    });
                    Ui.Click(m, "btnFromFile");
                }
                // Messages[1] is the first read: 0002's 3000 is booked and 0003 counted as failed.
                // Messages[2] is the second read: 0002 is skipped as already booked.
                Assert.Equal("入金 1件　3,000円\n入金済のため省略 0件\n振替不能 1件", Ui.Messages[1]);
                Assert.Equal("入金 0件　0円\n入金済のため省略 1件\n振替不能 1件", Ui.Messages[2]);
                DbFunc.open();
                DateTime d = DateTime.Parse(ConfOpt.banks[1].trnsDate);
                // The stored 振替日 takes the bank date's month and day with the current year.
                Assert.Equal(new DateTime(DateTime.Today.Year, d.Month, d.Day), DbFunc.scalar("select 振替日 from data where cstmid=2"));
                // After booking, 0002's balance goes from 3000 to 0. 0003 keeps 振替額 0 and its 2000
                // balance.
                Assert.Equal("3000:0", DbFunc.scalar("select 振替額 || ':' || 差引残 from data where cstmid=2"));
                Assert.Equal("0:2000", DbFunc.scalar("select 振替額 || ':' || 差引残 from data where cstmid=3"));
            });
        }
    }
}
