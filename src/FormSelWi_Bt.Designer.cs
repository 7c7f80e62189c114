namespace csSuido
{
    partial class FormSelWi_Bt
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
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonWifi = new System.Windows.Forms.RadioButton();
            this.radioButtonBt = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 20);
            this.label1.Name = "label1";
            this.label1.Text = "ハンディとの接続を選んでください";
            // 
            // radioButtonWifi
            // 
            this.radioButtonWifi.AutoSize = true;
            this.radioButtonWifi.Checked = true;
            this.radioButtonWifi.Location = new System.Drawing.Point(40, 56);
            this.radioButtonWifi.Name = "radioButtonWifi";
            this.radioButtonWifi.TabIndex = 0;
            this.radioButtonWifi.Text = "Wi-Fi";
            // 
            // radioButtonBt
            // 
            this.radioButtonBt.AutoSize = true;
            this.radioButtonBt.Location = new System.Drawing.Point(40, 88);
            this.radioButtonBt.Name = "radioButtonBt";
            this.radioButtonBt.TabIndex = 1;
            this.radioButtonBt.Text = "Bluetooth";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(40, 130);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(120, 29);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(190, 130);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(120, 29);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormSelWi_Bt
            // 
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButtonWifi);
            this.Controls.Add(this.radioButtonBt);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "FormSelWi_Bt";
            this.Text = "LAN経由でハンディのデータ削除";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButtonWifi;
        private System.Windows.Forms.RadioButton radioButtonBt;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
