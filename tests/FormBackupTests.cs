using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class FormBackupTests
    {
        [Fact]
        public void BackupListRestoreAndDelete()
        {
            // ここではドライブ "/" の "/:\0csSuidoBU" が MONO_IOMAP で /:/0csSuidoBU になる
            string file = "/:/0csSuidoBU/csSuido" + DateTime.Today.ToString("yyyy.MM.dd") + ".mdb";
            try
            {
                Ui.Run(Ui.NewWorkdir(), m =>
                {
                    Ui.Expect<FormBackup>(f =>
                    {
                        // ここに無いドライブ
                        Ui.Get<TextBox>(f, "textBoxDrive").Text = "Z";
                        Ui.Click(f, "buttonBackUp");
                        Assert.True(f.Visible);
                        // 準備はできているが、フォルダを作れないドライブ
                        File.WriteAllText("/:", "");
                        Ui.Get<TextBox>(f, "textBoxDrive").Text = "/";
                        Ui.Click(f, "buttonBackUp");
                        File.Delete("/:");
                        Assert.True(Ui.Get<Button>(f, "buttonBackUp").Enabled);
                        Ui.Click(f, "buttonBackUp");
                        Ui.Click(f, "buttonClose");
                    });
                    Ui.Click(m, "バックアップToolStripMenuItem1");
                    Assert.True(File.Exists(file));
                    DbFunc.open();
                    Assert.Equal("/", DbFunc.scalar("select bu_drive from Moptions where id=0"));
                    DbFunc.exec("delete from cstminfo where cstmid=3");
                    DbFunc.close();
                    Ui.Expect<FormBackup>(f =>
                    {
                        ListBox list = Ui.Get<ListBox>(f, "listBox1");
                        Assert.Equal("/", Ui.Get<TextBox>(f, "textBoxDrive").Text);
                        Ui.Click(f, "buttonHyoji");
                        Assert.Single(list.Items);
                        Ui.Click(f, "buttonRestore");
                        list.SelectedIndex = 0;
                        Ui.Click(f, "buttonRestore");
                        Ui.Click(f, "buttonDelete");
                        Assert.Empty(list.Items);
                        Ui.Click(f, "buttonDelete");
                    });
                    Ui.Click(m, "復元ToolStripMenuItem");
                    Assert.False(File.Exists(file));
                    Assert.Equal(new[] { "転送先ドライブの準備ができていません", Ui.Messages[1], "バックアップファイルを作成しました", "復元するファイルをリストから選択してください" }, Ui.Messages.Take(4));
                    Assert.StartsWith("復元しました", Ui.Messages[5]);
                    Assert.Equal("削除するファイルをリストから選択してください", Ui.Messages.Last());
                    DbFunc.open();
                    Assert.Equal(1, DbFunc.scalar("select count(*) from cstminfo where cstmid=3"));
                });
            }
            finally
            {
                if (File.Exists("/:")) File.Delete("/:");
                if (Directory.Exists("/:/0csSuidoBU")) Directory.Delete("/:/0csSuidoBU", true);
                if (Directory.Exists("/:") && !Directory.EnumerateFileSystemEntries("/:").Any()) Directory.Delete("/:");
            }
        }
    }
}
