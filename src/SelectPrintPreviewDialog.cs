using System;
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
