namespace csSuido
{
    partial class FormToHandyData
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
            this.buttonTrns = new System.Windows.Forms.Button();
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
            // buttonTrns
            // 
            this.buttonTrns.Location = new System.Drawing.Point(60, 70);
            this.buttonTrns.Name = "buttonTrns";
            this.buttonTrns.Size = new System.Drawing.Size(300, 40);
            this.buttonTrns.TabIndex = 0;
            this.buttonTrns.Text = "ハンディ用のデータを作成";
            this.buttonTrns.Click += new System.EventHandler(this.buttonTrns_Click);
            // 
            // FormToHandyData
            // 
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.buttonTrns);
            this.Controls.Add(this.buttonClose);
            this.Name = "FormToHandyData";
            this.Text = "検針用データをハンディに転送";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonTrns;
    }
}
