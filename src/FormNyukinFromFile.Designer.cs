namespace csSuido
{
    partial class FormNyukinFromFile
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
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(23, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 29);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(36, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(420, 48);
            this.label1.TabIndex = 1;
            this.label1.Text = "銀行から戻った結果ファイルを選ぶと、振替できた顧客の入金を処理します";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(36, 124);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(420, 29);
            this.btnRead.TabIndex = 2;
            this.btnRead.Text = "結果ファイルを選んで入金";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // FormNyukinFromFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 180);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRead);
            this.Name = "FormNyukinFromFile";
            this.Text = "結果ファイルから一括入金処理";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRead;
    }
}
