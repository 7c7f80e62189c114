/*
 * Imports customers from a chosen CSV file, passing each line with at least seven comma-separated
 * fields to FormCstmReg.sinki. It counts rows as registered, skipped as already used, or
 * unreadable, and reports the three totals.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// CSV ファイルより顧客を取り込む（1 行に 顧客番号,氏名,電話番号,住所,メータ番号,最初の検針日,最初の指針）
    /// </summary>
    public partial class FormImport : Form
    {
        public FormImport()
        {
            InitializeComponent();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = ConfOpt.workdir + @"\csv";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            int ok = 0, used = 0, ng = 0;
            // Encoding.Default reads the file in the system's default code page.
            foreach (string line in File.ReadAllLines(openFileDialog1.FileName, Encoding.Default))
            {
                string[] s = line.Split(',');
                // Lines with fewer than seven fields count as unreadable, and any fields past the
                // seventh are ignored.
                if (s.Length < 7) { ng++; continue; }
                // 顧客の新規登録と同じ登録（値は FormCstmReg.cols の順、料金種別と支払方法は 0）
                string r = FormCstmReg.sinki(s[0], s[5], s[6], new object[] { s[1].Trim(), "", s[2].Trim(), "", s[3].Trim(), s[4].Trim(), "",
                    "", "", "", 0, 0, 0, 0, 0 });
                // sinki returns "" on success and FormCstmReg.used for a taken number. Any other
                // text counts the line as unreadable.
                if (r == "") ok++;
                else if (r == FormCstmReg.used) used++;
                else ng++;
            }
            // confNumCstm runs once after all lines, even when none were registered.
            ConfOpt.confNumCstm();
            MessageBox.Show(string.Format("{0} 件登録しました\n\n番号が使われているため飛ばした行 {1} 件\n読めなかった行 {2} 件", ok, used, ng));
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
