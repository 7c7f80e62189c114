using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// 印刷プレビューに印刷するページの範囲と印刷ボタンを足したもの。
    /// 印刷ボタンで mOK を true にする（印刷は閉じた後に呼び出し側がする）
    /// </summary>
    public partial class SelectPrintPreviewDialog : PrintPreviewDialog
    {
        public int FromPage;    // 0: 最初から
        public int ToPage;      // 0: 最後まで
        public bool mOK;
        public bool AutoClose;  // 印刷ボタンで閉じる

        public SelectPrintPreviewDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 文書をプレビューし、印刷ボタンが押されたら、選んだページの最初の行と最後の次の行
        /// （1 ページ lines 行）を渡して print を呼ぶ
        /// </summary>
        public static void preview(PrintDocument doc, int lines, Action<int, int> print)
        {
            SelectPrintPreviewDialog dlg = new SelectPrintPreviewDialog();
            dlg.Document = doc;
            dlg.Width = 1000; dlg.Height = 700;
            dlg.AutoClose = true;
            dlg.ShowDialog();
            if (dlg.mOK) print(dlg.FromPage > 0 ? lines * (dlg.FromPage - 1) : 0, dlg.ToPage > 0 ? lines * dlg.ToPage : int.MaxValue);
            dlg.Dispose();
        }

        private void SelectPrintPreviewDialog_Load(object sender, EventArgs e)
        {
            textBoxFrom.Text = FromPage.ToString();
            textBoxTo.Text = ToPage.ToString();
        }

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            if (textBoxFrom.Text.Trim() == "" || textBoxTo.Text.Trim() == "")
            {
                MessageBox.Show("印刷するページを指定してください");
                return;
            }
            if (!int.TryParse(textBoxFrom.Text, out FromPage) || !int.TryParse(textBoxTo.Text, out ToPage))
            {
                MessageBox.Show("ページは数字で指定してください");
                return;
            }
            mOK = true;
            if (AutoClose) Close();
        }
    }
}
