namespace csSuido
{
    partial class FormTrns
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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tBxDate = new System.Windows.Forms.TextBox();
            this.btnMake = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(23, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 29);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(36, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "銀行";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(140, 69);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(300, 24);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(36, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "振替日";
            // 
            // tBxDate
            // 
            this.tBxDate.Location = new System.Drawing.Point(140, 109);
            this.tBxDate.Name = "tBxDate";
            this.tBxDate.Size = new System.Drawing.Size(140, 23);
            this.tBxDate.TabIndex = 3;
            // 
            // btnMake
            // 
            this.btnMake.Location = new System.Drawing.Point(140, 160);
            this.btnMake.Name = "btnMake";
            this.btnMake.Size = new System.Drawing.Size(300, 29);
            this.btnMake.TabIndex = 4;
            this.btnMake.Text = "口座振替データ作成";
            this.btnMake.Click += new System.EventHandler(this.btnMake_Click);
            // 
            // FormTrns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 220);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tBxDate);
            this.Controls.Add(this.btnMake);
            this.Name = "FormTrns";
            this.Text = "口座振替データ作成";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tBxDate;
        private System.Windows.Forms.Button btnMake;
    }
}
