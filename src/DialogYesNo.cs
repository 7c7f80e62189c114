using System.Windows.Forms;

namespace csSuido
{
    /// <summary>
    /// はい／いいえの確認（DialogResult は Yes か No）
    /// </summary>
    public partial class DialogYesNo : Form
    {
        public DialogYesNo(string message)
        {
            InitializeComponent();
            label1.Text = message;
        }
    }
}
