/*
 * Shows this machine's code and saves the entered license key to the key file, then runs
 * LicenseCheck.checkOk again and reports whether LicenseCheck.ok is now set.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace csSuido
{
    public partial class FormLisence : Form
    {
        public FormLisence()
        {
            InitializeComponent();
            //このコンピュータのコード（起動時の LicenseCheck.checkOk() で作られる）
            textBoxCode.Text = LicenseCheck.nicsAddr[0];
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonReg_Click(object sender, EventArgs e)
        {
            string key = textBoxKey.Text.Trim();
            // A key made only of spaces is treated as empty, because of the Trim.
            if (key == "")
            {
                MessageBox.Show("ライセンスキーを入力してください");
                textBoxKey.Focus();
                return;
            }
            //キーファイルに書いて確認する
            File.WriteAllLines(ConfOpt.workdir + @"\program\lkeyS", new[] { "suido," + key });
            // The key is written as the single line "suido,<key>", replacing any earlier file,
            // before checkOk reads it.
            LicenseCheck.checkOk();
            if (LicenseCheck.ok)
            {
                MessageBox.Show("正式版になりました。\n次回の起動からタイトルが正式版になります。");
            }
            else
            {
                MessageBox.Show("ライセンスキーが正しくありません");
            }
        }
    }
}
