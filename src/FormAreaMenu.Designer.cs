namespace csSuido
{
    partial class FormAreaMenu
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormAreaMenu
            // 
            this.Name = "FormAreaMenu";
            this.Text = "検針地区（グループ）の登録";
            this.ResumeLayout(false);

        }
    }
}
