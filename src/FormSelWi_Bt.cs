/*
 * OK deletes every file in workdir\dataToHandy and closes; Cancel just closes. The radio button
 * choice is never read.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace csSuido
{
    public partial class FormSelWi_Bt : Form
    {
        public FormSelWi_Bt()
        {
            InitializeComponent();
        }

        // ハンディに送ったデータ（workdir\dataToHandy）を削除する
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // GetFiles returns top-level files only, so subfolders stay, and it throws when the
            // folder is missing.
            foreach (string f in Directory.GetFiles(ConfOpt.workdir + "\\dataToHandy"))
            {
                File.Delete(f);
            }
            this.Close();
        }

        // 何も削除しない
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
