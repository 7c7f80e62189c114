namespace csSuido
{
    partial class FormFromHandy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(23, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(96, 29);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "閉じる";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(60, 70);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(300, 40);
            this.buttonImport.TabIndex = 0;
            this.buttonImport.Text = "取込開始";
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // FormFromHandy
            // 
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonClose);
            this.Name = "FormFromHandy";
            this.Text = "検針結果の一括取込";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonImport;
    }
}
