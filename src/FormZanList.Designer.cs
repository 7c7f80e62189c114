namespace csSuido
{
    partial class FormZanList
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormZanList
            // 
            this.Name = "FormZanList";
            this.Text = "残高リスト";
            this.ResumeLayout(false);
        }
    }
}
