/*
 * Tests of what the main window does at start-up, at exit and from its maintenance menus. Several
 * tests start the program twice on the same work folder, so the second start sees the database and
 * settings files the first left behind; this is how reuse, schema upgrade and persisted settings
 * are checked. Every start goes through Ui.Run, which resets Ui's recorded state. ConfOpt and
 * DbFunc are static, and tests that touch them after Run returns open and close the database
 * themselves.
 */
using System;
using System.IO;
using System.Linq;
using System.IO.Compression;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void FirstStartCreatesTheDatabaseAndSecondStartReusesIt()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                Assert.Equal("水道検針管理 体験版 ", m.Text);
                Assert.True(File.Exists(w + "/data/csSuido.mdb") && File.Exists(w + "/data/jzip.mdb"));
                // Customers are listed as four-digit id, colon, name.
                Assert.Equal(new[] { "0001:山田　太郎", "0002:鈴木　花子", "0003:佐藤　次郎" }, ConfOpt.numCstms);
                Assert.Equal("一般用", CalcRate.rankname[0]);
                DbFunc.open();
                // Deleting 0003 and then seeing two customers on the next start shows that the
                // second start does not recreate or reseed the database.
                DbFunc.exec("delete from cstminfo where cstmid=?", 3);
            });
            Ui.Run(w, m => Assert.Equal(2, ConfOpt.numCstms.Length));
        }

        [Fact]
        public void StartUpgradesADatabaseWithoutBankgroupAndMginko()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                // 古い形: 銀行は nokouiki の無い M銀行（広域 1）、屋号などは古い名前の表にある
                DbFunc.open();
                // The new bank rows are copied into the old-named table with 1 as the last value.
                // Then the new bank and bankgroup tables are dropped, so the next start meets the
                // old layout.
                DbFunc.exec("insert into M銀行 select id,銀行名,振替日,銀行番号,銀行名半角カナ,口座名,口座名半角カナ,口座番号,事業主番号,FDFile名,1 from Mginko");
                DbFunc.exec("drop table Mginko");
                DbFunc.exec("drop table bankgroup");
                // For each pair, the old-named table (present in a fresh database) is dropped
                // first, so that select-into can recreate it from the new table before the new one
                // is dropped.
                foreach (string[] t in new[] { new[] { "MyagoOthItem", "M屋号OthItem" }, new[] { "MareaTanto", "M地区担当" }, new[] { "Mryokinsyubetu", "M料金種別" }, new[] { "Tryokin", "T料金" } })
                {
                    DbFunc.exec("drop table " + t[1]);
                    DbFunc.exec("select * into " + t[1] + " from " + t[0]);
                    DbFunc.exec("drop table " + t[0]);
                }
            });
            Ui.Run(w, m =>
            {
                // The trade name read on the next start comes from the table the upgrade rebuilt
                // from the old-named one.
                Assert.Equal("○○町簡易水道組合", ConfOpt.yago[2]);
                DbFunc.open();
                // kouiki keeps the 1 inserted above. nokouiki, kaigyo and endoffile are the values
                // the upgrade fills in.
                Assert.Equal("1,1,0,0", DbFunc.scalar("select nokouiki||','||kouiki||','||kaigyo||','||endoffile from Mginko where id=1"));
                Assert.Equal(3, DbFunc.scalar("select count(*) from bankgroup"));
            });
        }

        [Fact]
        public void ExitStoresFontSizeAndCountsStarts()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                // Setting the combo text changes the window font at once.
                Ui.Get<ToolStripComboBox>(m, "toolStripComboBox1").Text = "14";
                Assert.Equal(14f, m.Font.Size);
                ConfOpt.mCom = "COM3";
                Ui.Click(m, "終了ToolStripMenuItem");
                Assert.True(m.IsDisposed);
            });
            // set/fs1 holds the font size on its first line and the port on its second.
            Assert.Equal(new[] { "14", "COM3" }, File.ReadAllLines(w + "/set/fs1"));
            Ui.Run(w, m =>
            {
                Assert.Equal(14f, m.Font.Size);
                // ConfOpt is static, so the port would otherwise carry over into later tests in
                // the same process.
                ConfOpt.mCom = "";
            });
            // ConfOpt.workdir still points at w after Run, so this opens that database; the start
            // counter reads 2 after two starts.
            DbFunc.open();
            Assert.Equal(2, DbFunc.scalar("select cnt from kidocount"));
            DbFunc.close();
        }

        [Fact]
        public void SearchListsMatchingCustomers()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                ListBox list = Ui.Get<ListBox>(m, "listBox1");
                Ui.Get<TextBox>(m, "textBox1").Text = "花";
                Ui.Click(m, "buttonSearch");
                Assert.Equal(new object[] { "0002:鈴木　花子" }, list.Items.Cast<object>());
                // A search for a single space leaves exactly one entry in the list.
                Ui.Get<TextBox>(m, "textBox1").Text = " ";
                Ui.Click(m, "buttonSearch");
                Assert.Single(list.Items);
                Ui.Click(m, "buttonClear");
                Assert.Empty(list.Items);
            });
        }

        [Fact]
        public void CompactReplacesTheDatabaseUnlessATmpCopyIsLeft()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                string db = w + "/data/csSuido.mdb";
                // An existing copy in tmp must stop the compaction.
                File.WriteAllText(w + "/tmp/csSuido.mdb", "");
                // The database file is back-dated so that an untouched file keeps that timestamp;
                // a newer timestamp later shows the file was replaced.
                File.SetLastWriteTime(db, new DateTime(2000, 1, 1));
                Ui.Click(m, "データベース最適化ToolStripMenuItem");
                Assert.Contains("が存在します", Ui.Messages[1]);
                Assert.Equal(new DateTime(2000, 1, 1), File.GetLastWriteTime(db));
                File.Delete(w + "/tmp/csSuido.mdb");
                Ui.Click(m, "データベース最適化ToolStripMenuItem");
                // The success message is at index 3, so each run of the command adds more than one
                // message box.
                Assert.StartsWith("最適化しました", Ui.Messages[3]);
                Assert.True(File.GetLastWriteTime(db) > new DateTime(2000, 1, 1));
                // The tmp copy is removed after a successful compaction.
                Assert.False(File.Exists(w + "/tmp/csSuido.mdb"));
            });
        }

        [Fact]
        public void DebugDataBlanksKanaAndAccountInACopy()
        {
            string w = Ui.NewWorkdir(), x = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                Ui.Click(m, "debug用データ作成ToolStripMenuItem");
                Assert.StartsWith("Debug 用データ", Ui.Messages[1]);
                DbFunc.open();
                // Making the debug data leaves the live database unchanged.
                Assert.Equal("ｽｽﾞｷ ﾊﾅｺ", DbFunc.scalar("select kana from cstminfo where cstmid=2"));
            });
            ZipFile.ExtractToDirectory(w + "/debug.zip", x + "/data");
            // The zip is unpacked into another work folder's data directory, and pointing workdir
            // there makes DbFunc open the copy; both kana and account number are blank in it.
            ConfOpt.workdir = x;
            DbFunc.open();
            Assert.Equal("", DbFunc.scalar("select kana || k_num from cstminfo where cstmid=2"));
            DbFunc.close();
        }
    }
}
