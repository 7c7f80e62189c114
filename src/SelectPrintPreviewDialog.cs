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

        PrintController controller;     // 文書の元の PrintController

        private void SelectPrintPreviewDialog_Load(object sender, EventArgs e)
        {
            controller = Document.PrintController;
            textBoxFrom.Text = FromPage.ToString();
            textBoxTo.Text = ToPage.ToString();
        }

        // Mono のプレビューは文書の PrintController をプレビュー用に替えたまま戻さず、
        // その後の Print() もプレビューに行く（印刷されない）ので、閉じたら戻す
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Document.PrintController = controller;
            base.OnFormClosed(e);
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
