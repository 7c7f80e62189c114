using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using csSuido;
using Xunit;

namespace csSuido.Tests
{
    public class AboutLisenceTests
    {
        [Fact]
        public void VersionInfoShowsTheAssemblyAttributes()
        {
            Ui.Run(Ui.NewWorkdir(), m =>
            {
                Ui.Expect<AboutBox1>(f =>
                {
                    Assert.Equal("水道検針管理 のバージョン情報", f.Text);
                    Assert.Equal("バージョン 1.0.0.0", Ui.Get<Label>(f, "labelVersion").Text);
                    Assert.Equal("Copyright © csSuido developers", Ui.Get<Label>(f, "labelCopyright").Text);
                    Assert.Equal("csSuido developers", Ui.Get<Label>(f, "labelCompanyName").Text);
                    Assert.StartsWith("水道の検針", Ui.Get<TextBox>(f, "textBoxDescription").Text);
                    Ui.Click(f, "okButton");
                    Assert.False(f.Visible);
                });
                Ui.Click(m, "バージョン情報ToolStripMenuItem1");
            });
        }

        [Fact]
        public void KeyThatIsNotValidIsWrittenCheckedAndRefused()
        {
            string w = Ui.NewWorkdir();
            Ui.Run(w, m =>
            {
                Ui.Expect<FormLisence>(f =>
                {
                    // LicenseCheck は internal なので、起動時に作られたコードはリフレクションで読む
                    var codes = (List<string>)typeof(MainForm).Assembly.GetType("csSuido.LicenseCheck").GetField("nicsAddr").GetValue(null);
                    Assert.Equal(codes[0], Ui.Get<TextBox>(f, "textBoxCode").Text);
                    Ui.Get<TextBox>(f, "textBoxKey").Text = " ";
                    Ui.Click(f, "buttonReg");
                    Assert.False(File.Exists(w + "/program/lkeyS"));
                    Ui.Get<TextBox>(f, "textBoxKey").Text = "ABCDEFGH12345678";
                    Ui.Click(f, "buttonReg");
                });
                Ui.Click(m, "ライセンスキーの入力ToolStripMenuItem");
                Assert.Equal(new[] { "ライセンスキーを入力してください", "ライセンスキーが正しくありません" }, Ui.Messages);
                Assert.Equal(new[] { "suido,ABCDEFGH12345678" }, File.ReadAllLines(w + "/program/lkeyS"));
            });
            Ui.Run(w, m => Assert.Equal("水道検針管理 体験版 ", m.Text));
        }
    }
}
