namespace csSuido
{
    partial class FormNyukinKoza
    {
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxBank = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 60);
            this.label2.Name = "label2";
            this.label2.Text = "銀 行";
            // 
            // comboBoxBank
            // 
            this.comboBoxBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBank.Location = new System.Drawing.Point(320, 57);
            this.comboBoxBank.Name = "comboBoxBank";
            this.comboBoxBank.Size = new System.Drawing.Size(292, 24);
            this.comboBoxBank.TabIndex = 4;
            this.comboBoxBank.SelectedIndexChanged += new System.EventHandler(this.comboBoxBank_SelectedIndexChanged);
            // 
            // FormNyukinKoza
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxBank);
            this.Name = "FormNyukinKoza";
            this.Text = "一括入金処理（振替客）";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxBank;
    }
}
