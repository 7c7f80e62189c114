using System.Windows.Forms;

namespace csSuido
{
    // 仮のフォーム（この画面の issue で作る）
    public partial class FormKekka : Form
    {
        public FormKekka() { }
        public FormKekka(string mode) { }
    }
}
