namespace csSuido
{
    partial class FormCstmListPrint
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "FormCstmListPrint";
            this.Text = "顧客リストの印刷";
            this.ResumeLayout(false);
        }
    }
}
