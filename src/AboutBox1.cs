using System;
using System.Reflection;
using System.Windows.Forms;

namespace csSuido
{
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            //アセンブリの属性（csSuido.csproj で設定）を表示する
            Assembly asm = Assembly.GetExecutingAssembly();
            labelProductName.Text = attr<AssemblyProductAttribute>(asm).Product;
            // The title reuses the product label, so the label has to be set on the line before.
            this.Text = labelProductName.Text + " のバージョン情報";
            labelVersion.Text = "バージョン " + asm.GetName().Version;
            labelCopyright.Text = attr<AssemblyCopyrightAttribute>(asm).Copyright;
            labelCompanyName.Text = attr<AssemblyCompanyAttribute>(asm).Company;
            textBoxDescription.Text = attr<AssemblyDescriptionAttribute>(asm).Description;
        }

        /// <summary>
        /// Returns null when the assembly has no attribute of type T, and GetCustomAttribute throws
        /// when it finds more than one.
        /// </summary>
        static T attr<T>(Assembly asm) where T : Attribute
        {
            return (T)Attribute.GetCustomAttribute(asm, typeof(T));
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
