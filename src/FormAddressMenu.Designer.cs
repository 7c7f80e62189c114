namespace csSuido
{
    partial class FormAddressMenu
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormAddressMenu
            // 
            this.Name = "FormAddressMenu";
            this.Text = "顧客の住所登録";
            this.ResumeLayout(false);

        }
    }
}
