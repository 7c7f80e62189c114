using System.Windows.Forms;

namespace csSuido
{
    // 仮のフォーム（この画面の issue で作る）
    public partial class FormZanList : Form
    {
        public FormZanList() { }
    }
}
