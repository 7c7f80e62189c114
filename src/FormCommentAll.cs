/*
 * Loads and saves a single shared comment as a text file in the working folder's set directory,
 * using the system default encoding. Saving replaces the whole file.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 共通のコメント（請求・領収の作成でコメントを選ぶと、どの請求書にも印字する）
    /// </summary>
    public partial class FormCommentAll : Form
    {
        string fn = ConfOpt.workdir + @"\set\comment_all";

        public FormCommentAll()
        {
            InitializeComponent();
            // A missing file leaves the box empty. Saving needs the set folder to exist, because
            // WriteAllText creates only the file.
            if (File.Exists(fn)) textBox1.Text = File.ReadAllText(fn, Encoding.Default);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            File.WriteAllText(fn, textBox1.Text, Encoding.Default);
            MessageBox.Show("保存しました");
        }
    }
}
