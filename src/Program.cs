using System;
using System.Windows.Forms;

namespace csSuido
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
