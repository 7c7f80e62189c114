/*
 * Copies the application's database file into a folder on a user-chosen drive, lists the copies
 * found there, and restores or deletes a selected copy. driveCheck sets the budrive field, which
 * the backup and list-refresh code join with budir to build the folder path. On close, the drive
 * letter is saved to the Moptions row and to ConfOpt. The mode passed to the constructor decides
 * which buttons FormBackup_Load hides.
 */
using System;
using System.Windows.Forms;


using System.Data.OleDb;
using System.IO;

namespace csSuido
{
    public partial class FormBackup : Form
    {
        /// <summary>
        /// Drive letter taken from the text box by driveCheck, usable only after driveCheck returns
        /// true.
        /// </summary>
        string budrive;
        /// <summary>
        /// Null when the parameterless constructor is used, which matches neither mode in
        /// FormBackup_Load, so every button stays visible.
        /// </summary>
        string localmode;
        
        /// <summary>
        /// Appended to the drive letter, so "D" plus this gives "D:\0csSuidoBU".
        /// </summary>
        private static string budir = @":\0csSuidoBU";
        public FormBackup()
        {
            InitializeComponent();
            textBoxDrive.Text = ConfOpt.bu_drive;
        }
        public FormBackup(string mode)
        {
            InitializeComponent();
            textBoxDrive.Text = ConfOpt.bu_drive;
            localmode = mode;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // A blank box falls back to "C"; otherwise only the first character is kept, so "DE"
            // is saved as "D".
            if(textBoxDrive.Text.Trim()=="")
            {
                textBoxDrive.Text = "C";
            }
            else
            {
                textBoxDrive.Text = textBoxDrive.Text.Substring(0, 1);
            }
            DbFunc.open();
            // The id is put into the SQL text as a literal 0, while the drive value is passed
            // through the positional ? parameter.
            DbFunc.cmd.CommandText = string.Format("update Moptions set bu_drive=? where id={0}", 0);
            var driveParam = DbFunc.cmd.CreateParameter();
            driveParam.Value = textBoxDrive.Text.Trim();
            // The command is shared through DbFunc, so parameters are cleared before and after to
            // keep them from carrying into other queries.
            DbFunc.cmd.Parameters.Clear();
            DbFunc.cmd.Parameters.Add(driveParam);
            DbFunc.cmd.ExecuteNonQuery();
            DbFunc.cmd.Parameters.Clear();
            DbFunc.close();
            // Keeps the in-memory setting in step with the saved row, so the next open of this
            // form shows the same drive.
            ConfOpt.bu_drive = textBoxDrive.Text.Trim();
            
            
            Close();
        }

        private void buttonBackUp_Click(object sender, EventArgs e)
        {
            if (!driveCheck())
            {
                return;
            }
            // Disabled while copying to block repeat clicks, and re-enabled after both success and
            // failure.
            buttonBackUp.Enabled = false;

            // Slashes in the short date become dots, so a second backup on the same day reuses the
            // name and File.Copy overwrites it.
            string fileName = "\\csSuido" + DateTime.Today.ToShortDateString().Replace("/",".") + ".mdb";
            try
            {
                if (!Directory.Exists(budrive + budir))
                {
                    Directory.CreateDirectory(budrive + budir);
                }
                File.Copy(ConfOpt.workdir + @"\data\csSuido.mdb", budrive + budir + fileName, true);
                updateListBox();
                MessageBox.Show("バックアップファイルを作成しました");
            }
            catch (Exception ex )
            {
                MessageBox.Show(ex.Message);
            }
            buttonBackUp.Enabled = true;
        }

        private void buttonRestore_Click(object sender, EventArgs e)
        {
            //バックアップファイルをデータフォルダにコピー
            if (listBox1.SelectedItem == null)
            {
                MessageBox.Show("復元するファイルをリストから選択してください");
                return;
            }
            // Items are full paths from Directory.GetFiles, so the selected text can be copied as
            // is.
            string filename = listBox1.SelectedItem.ToString();

            if (MessageBox.Show(filename + " " + "\n" +"を復元しますか", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // Overwrites the working database, which is why the message asks the user to
                    // exit the application.
                    File.Copy(filename, ConfOpt.workdir +@"\data\csSuido.mdb", true);
            
                    MessageBox.Show("復元しました" + "\n" + "データを反映するために" + "\n" + "水道検針管理を終了してください");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private bool driveCheck()
        {
            if(textBoxDrive.Text=="")
            {
                MessageBox.Show("バックアップ先ドライブを指定してください");
                textBoxDrive.Focus();
                return false;
            }
            budrive = textBoxDrive.Text.Substring(0, 1);
            // 数字や記号、Mono では無いドライブ名の DriveInfo は例外になる（Windows では準備のできていないドライブ）
            DriveInfo drive = null;
            // An invalid drive letter makes the constructor throw, and the catch leaves drive null
            // so it takes the not-ready branch.
            try { drive = new DriveInfo(budrive); } catch (ArgumentException) { }
            if (drive == null || !drive.IsReady)
            {
                MessageBox.Show("転送先ドライブの準備ができていません");
                textBoxDrive.Focus();
                return false;
            }
            return true;
        }
        private void updateListBox()
        {
            // Cleared first, so a failed check leaves an empty list rather than stale entries.
            listBox1.Items.Clear();
            if (!driveCheck())
            {
                return;
            }
            if (!Directory.Exists(budrive + budir))
            {
                MessageBox.Show("バックアップ先フォルダが見つかりません");
                textBoxDrive.Focus();
                return;
            }

            // The pattern matches the names the backup handler creates.
            string[] files = Directory.GetFiles(budrive + budir, "csSuido*.mdb");
            foreach (string s in files)
            {
                listBox1.Items.Add(s);
            }
        }

        private void buttonHyoji_Click(object sender, EventArgs e)
        {
            updateListBox();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
            {
                MessageBox.Show("削除するファイルをリストから選択してください");
                return;
            }
            string filename = listBox1.SelectedItem.ToString();
            if (MessageBox.Show(filename + " " + "\n" + "を削除しますか", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                File.Delete(filename);
                updateListBox();
            }

        }

        private void FormBackup_Load(object sender, EventArgs e)
        {
            
            // "backup" hides restore and delete, "restore" hides only backup, and any other value
            // hides nothing.
            if (localmode == "backup")
            {
                buttonRestore.Visible = false;
                buttonDelete.Visible = false;
            }
            if (localmode == "restore")
            {
                buttonBackUp.Visible = false;
            }
        }


    }
}
