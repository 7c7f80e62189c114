namespace csSuido
{
    partial class FormBankMenu
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormBankMenu
            // 
            this.Name = "FormBankMenu";
            this.Text = "銀行の登録";
            this.ResumeLayout(false);

        }
    }
}
