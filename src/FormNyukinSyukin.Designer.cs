namespace csSuido
{
    partial class FormNyukinSyukin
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
            this.textBoxDate = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnNyukin = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(12, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 29);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 60);
            this.label1.Name = "label1";
            this.label1.Text = "入 金 日";
            // 
            // textBoxDate
            // 
            this.textBoxDate.Location = new System.Drawing.Point(110, 57);
            this.textBoxDate.Name = "textBoxDate";
            this.textBoxDate.Size = new System.Drawing.Size(120, 23);
            this.textBoxDate.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 95);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(600, 380);
            this.dataGridView1.TabIndex = 1;
            // 
            // btnNyukin
            // 
            this.btnNyukin.Location = new System.Drawing.Point(492, 485);
            this.btnNyukin.Name = "btnNyukin";
            this.btnNyukin.Size = new System.Drawing.Size(120, 29);
            this.btnNyukin.TabIndex = 2;
            this.btnNyukin.Text = "入金";
            this.btnNyukin.Click += new System.EventHandler(this.btnNyukin_Click);
            // 
            // FormNyukinSyukin
            // 
            this.ClientSize = new System.Drawing.Size(630, 530);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxDate);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnNyukin);
            this.Name = "FormNyukinSyukin";
            this.Text = "一括入金処理（集金客）";
            this.Load += new System.EventHandler(this.FormNyukinSyukin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox textBoxDate;
        protected System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnNyukin;
    }
}
