namespace csSuido {
	partial class FormBill {
		private System.ComponentModel.IContainer components;

		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.checkBoxOmitBill = new System.Windows.Forms.CheckBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.btnBill4 = new System.Windows.Forms.Button();
			this.btnBill3 = new System.Windows.Forms.Button();
			this.btnHyo = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.printDocument3 = new System.Drawing.Printing.PrintDocument();
			this.printDocumentHyo = new System.Drawing.Printing.PrintDocument();
			this.prtDlg1 = new System.Windows.Forms.PrintDialog();
			this.buttonCSV = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.checkBoxKihonJuryo = new System.Windows.Forms.CheckBox();
			this.btnDenpyo4 = new System.Windows.Forms.Button();
			this.btnDenpyo3 = new System.Windows.Forms.Button();
			this.printDocument4a = new System.Drawing.Printing.PrintDocument();
			this.btnHyoTate = new System.Windows.Forms.Button();
			this.checkBoxWareki = new System.Windows.Forms.CheckBox();
			this.checkBoxOmitDays = new System.Windows.Forms.CheckBox();
			this.checkBoxComment = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(224, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(144, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "請求・領収の作成";
			// 
			// checkBoxOmitBill
			// 
			this.checkBoxOmitBill.AutoSize = true;
			this.checkBoxOmitBill.Location = new System.Drawing.Point(107, 40);
			this.checkBoxOmitBill.Name = "checkBoxOmitBill";
			this.checkBoxOmitBill.Size = new System.Drawing.Size(435, 20);
			this.checkBoxOmitBill.TabIndex = 1;
			this.checkBoxOmitBill.Text = "ハンディで発行済の請求領収は省略または注を入れる";
			this.checkBoxOmitBill.UseVisualStyleBackColor = true;
			this.checkBoxOmitBill.Visible = false;
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(218, 215);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(271, 24);
			this.comboBox1.TabIndex = 2;
			this.comboBox1.TabStop = false;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(110, 180);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(93, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "顧客の範囲";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(341, 180);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(25, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "―";
			// 
			// textBox1
			// 
			this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox1.Location = new System.Drawing.Point(218, 176);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(115, 23);
			this.textBox1.TabIndex = 0;
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// textBox2
			// 
			this.textBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBox2.Location = new System.Drawing.Point(374, 176);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(115, 23);
			this.textBox2.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(110, 219);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(93, 16);
			this.label4.TabIndex = 7;
			this.label4.Text = "担　当　者";
			// 
			// btnBill4
			// 
			this.btnBill4.AutoSize = true;
			this.btnBill4.Location = new System.Drawing.Point(66, 263);
			this.btnBill4.Name = "btnBill4";
			this.btnBill4.Size = new System.Drawing.Size(272, 41);
			this.btnBill4.TabIndex = 8;
			this.btnBill4.TabStop = false;
			this.btnBill4.Text = "A4四分割の請求・領収の作成";
			this.btnBill4.UseVisualStyleBackColor = true;
			this.btnBill4.Click += new System.EventHandler(this.btnBill4_Click);
			// 
			// btnBill3
			// 
			this.btnBill3.AutoSize = true;
			this.btnBill3.Location = new System.Drawing.Point(66, 326);
			this.btnBill3.Name = "btnBill3";
			this.btnBill3.Size = new System.Drawing.Size(272, 41);
			this.btnBill3.TabIndex = 9;
			this.btnBill3.TabStop = false;
			this.btnBill3.Text = "A4三分割の請求・領収の作成";
			this.btnBill3.UseVisualStyleBackColor = true;
			this.btnBill3.Click += new System.EventHandler(this.btnBill3_Click);
			// 
			// btnHyo
			// 
			this.btnHyo.AutoSize = true;
			this.btnHyo.Location = new System.Drawing.Point(66, 389);
			this.btnHyo.Name = "btnHyo";
			this.btnHyo.Size = new System.Drawing.Size(272, 41);
			this.btnHyo.TabIndex = 10;
			this.btnHyo.TabStop = false;
			this.btnHyo.Text = "一覧表の作成（横）";
			this.btnHyo.UseVisualStyleBackColor = true;
			this.btnHyo.Click += new System.EventHandler(this.btnHyo_Click);
			// 
			// btnClose
			// 
			this.btnClose.AutoSize = true;
			this.btnClose.Location = new System.Drawing.Point(6, 5);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 29);
			this.btnClose.TabIndex = 11;
			this.btnClose.TabStop = false;
			this.btnClose.Text = "閉じる";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// printDocument3
			// 
			this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);
			this.printDocument3.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument3_EndPrint);
			this.printDocument3.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument3_BeginPrint);
			// 
			// printDocumentHyo
			// 
			this.printDocumentHyo.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentHyo_PrintPage);
			this.printDocumentHyo.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument3_EndPrint);
			this.printDocumentHyo.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument3_BeginPrint);
			// 
			// prtDlg1
			// 
			this.prtDlg1.AllowSomePages = true;
			this.prtDlg1.UseEXDialog = true;
			// 
			// buttonCSV
			// 
			this.buttonCSV.AutoSize = true;
			this.buttonCSV.Location = new System.Drawing.Point(374, 454);
			this.buttonCSV.Name = "buttonCSV";
			this.buttonCSV.Size = new System.Drawing.Size(206, 41);
			this.buttonCSV.TabIndex = 13;
			this.buttonCSV.TabStop = false;
			this.buttonCSV.Text = "一覧表CSVの作成";
			this.buttonCSV.UseVisualStyleBackColor = true;
			this.buttonCSV.Click += new System.EventHandler(this.buttonCSV_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Location = new System.Drawing.Point(107, 531);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(413, 37);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Visible = false;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(224, 12);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(121, 20);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "POSコード順";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(41, 12);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(111, 20);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "顧客番号順";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// checkBoxKihonJuryo
			// 
			this.checkBoxKihonJuryo.AutoSize = true;
			this.checkBoxKihonJuryo.Location = new System.Drawing.Point(331, 150);
			this.checkBoxKihonJuryo.Name = "checkBoxKihonJuryo";
			this.checkBoxKihonJuryo.Size = new System.Drawing.Size(282, 20);
			this.checkBoxKihonJuryo.TabIndex = 15;
			this.checkBoxKihonJuryo.Text = "請求、領収で基本、従量に分ける";
			this.checkBoxKihonJuryo.UseVisualStyleBackColor = true;
			this.checkBoxKihonJuryo.Visible = false;
			// 
			// btnDenpyo4
			// 
			this.btnDenpyo4.AutoSize = true;
			this.btnDenpyo4.Location = new System.Drawing.Point(376, 263);
			this.btnDenpyo4.Name = "btnDenpyo4";
			this.btnDenpyo4.Size = new System.Drawing.Size(206, 41);
			this.btnDenpyo4.TabIndex = 16;
			this.btnDenpyo4.TabStop = false;
			this.btnDenpyo4.Text = "A4四分割の検針票の作成";
			this.btnDenpyo4.UseVisualStyleBackColor = true;
			this.btnDenpyo4.Click += new System.EventHandler(this.btnDenpyo4_Click);
			// 
			// btnDenpyo3
			// 
			this.btnDenpyo3.AutoSize = true;
			this.btnDenpyo3.Location = new System.Drawing.Point(376, 326);
			this.btnDenpyo3.Name = "btnDenpyo3";
			this.btnDenpyo3.Size = new System.Drawing.Size(206, 41);
			this.btnDenpyo3.TabIndex = 17;
			this.btnDenpyo3.TabStop = false;
			this.btnDenpyo3.Text = "A4三分割の検針票の作成";
			this.btnDenpyo3.UseVisualStyleBackColor = true;
			this.btnDenpyo3.Visible = false;
			this.btnDenpyo3.Click += new System.EventHandler(this.btnDenpyo3_Click);
			// 
			// printDocument4a
			// 
			this.printDocument4a.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument4a_PrintPage);
			this.printDocument4a.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument3_EndPrint);
			this.printDocument4a.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument3_BeginPrint);
			// 
			// btnHyoTate
			// 
			this.btnHyoTate.AutoSize = true;
			this.btnHyoTate.Location = new System.Drawing.Point(66, 454);
			this.btnHyoTate.Name = "btnHyoTate";
			this.btnHyoTate.Size = new System.Drawing.Size(272, 41);
			this.btnHyoTate.TabIndex = 18;
			this.btnHyoTate.TabStop = false;
			this.btnHyoTate.Text = "一覧表の作成（縦）";
			this.btnHyoTate.UseVisualStyleBackColor = true;
			this.btnHyoTate.Click += new System.EventHandler(this.btnHyoTate_Click);
			// 
			// checkBoxWareki
			// 
			this.checkBoxWareki.AutoSize = true;
			this.checkBoxWareki.Location = new System.Drawing.Point(107, 71);
			this.checkBoxWareki.Name = "checkBoxWareki";
			this.checkBoxWareki.Size = new System.Drawing.Size(283, 20);
			this.checkBoxWareki.TabIndex = 19;
			this.checkBoxWareki.Text = "請求 領収 伝票を和暦で印字する";
			this.checkBoxWareki.UseVisualStyleBackColor = true;
			// 
			// checkBoxOmitDays
			// 
			this.checkBoxOmitDays.AutoSize = true;
			this.checkBoxOmitDays.Location = new System.Drawing.Point(107, 102);
			this.checkBoxOmitDays.Name = "checkBoxOmitDays";
			this.checkBoxOmitDays.Size = new System.Drawing.Size(197, 20);
			this.checkBoxOmitDays.TabIndex = 20;
			this.checkBoxOmitDays.Text = "使用期間を印字しない";
			this.checkBoxOmitDays.UseVisualStyleBackColor = true;
			// 
			// checkBoxComment
			// 
			this.checkBoxComment.AutoSize = true;
			this.checkBoxComment.Location = new System.Drawing.Point(107, 133);
			this.checkBoxComment.Name = "checkBoxComment";
			this.checkBoxComment.Size = new System.Drawing.Size(350, 20);
			this.checkBoxComment.TabIndex = 21;
			this.checkBoxComment.Text = "請求、領収、検針票にコメントを印字する";
			this.checkBoxComment.UseVisualStyleBackColor = true;
			// 
			// FormBill
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(627, 613);
			this.Controls.Add(this.checkBoxComment);
			this.Controls.Add(this.checkBoxOmitDays);
			this.Controls.Add(this.checkBoxWareki);
			this.Controls.Add(this.btnHyoTate);
			this.Controls.Add(this.btnDenpyo3);
			this.Controls.Add(this.btnDenpyo4);
			this.Controls.Add(this.checkBoxKihonJuryo);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonCSV);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnHyo);
			this.Controls.Add(this.btnBill3);
			this.Controls.Add(this.btnBill4);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.checkBoxOmitBill);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.Name = "FormBill";
			this.Text = "FormBill";
			this.Load += new System.EventHandler(this.FormBill_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBoxOmitBill;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnBill4;
		private System.Windows.Forms.Button btnBill3;
		private System.Windows.Forms.Button btnHyo;
		private System.Windows.Forms.Button btnClose;
		private System.Drawing.Printing.PrintDocument printDocument3;
		private System.Drawing.Printing.PrintDocument printDocumentHyo;
		private System.Windows.Forms.PrintDialog prtDlg1;
		private System.Windows.Forms.Button buttonCSV;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.CheckBox checkBoxKihonJuryo;
		private System.Windows.Forms.Button btnDenpyo4;
		private System.Windows.Forms.Button btnDenpyo3;
		private System.Drawing.Printing.PrintDocument printDocument4a;
		private System.Windows.Forms.Button btnHyoTate;
		private System.Windows.Forms.CheckBox checkBoxWareki;
		private System.Windows.Forms.CheckBox checkBoxOmitDays;
		private System.Windows.Forms.CheckBox checkBoxComment;
	}
}
