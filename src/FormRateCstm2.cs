using System.Windows.Forms;

namespace csSuido
{
    // 仮のフォーム（この画面の issue で作る）
    public partial class FormRateCstm2 : Form
    {
        public FormRateCstm2() { }
    }
}
