using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace csSuido
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(csSuido.MainForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnDelZdata = new System.Windows.Forms.Button();
			this.btnEachComment = new System.Windows.Forms.Button();
			this.btnCommentAll = new System.Windows.Forms.Button();
			this.btnFromHandySyukin = new System.Windows.Forms.Button();
			this.btnFromHandy = new System.Windows.Forms.Button();
			this.btnToHandyDataSyukin = new System.Windows.Forms.Button();
			this.btnToHandyData = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnFromFile = new System.Windows.Forms.Button();
			this.btnNyukinKoza = new System.Windows.Forms.Button();
			this.btnNyukinPlanHenko = new System.Windows.Forms.Button();
			this.btnZanList = new System.Windows.Forms.Button();
			this.btnNyukinSyukin = new System.Windows.Forms.Button();
			this.btnNyukinEach = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnKekka = new System.Windows.Forms.Button();
			this.btnMkKpaper = new System.Windows.Forms.Button();
			this.btnKensin = new System.Windows.Forms.Button();
			this.btnMChng = new System.Windows.Forms.Button();
			this.btnTrns = new System.Windows.Forms.Button();
			this.btnBill = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.btnCstmRate2 = new System.Windows.Forms.Button();
			this.btnRateMenu2 = new System.Windows.Forms.Button();
			this.btnCstmRate = new System.Windows.Forms.Button();
			this.btnRateMenu = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.btnAreaReg = new System.Windows.Forms.Button();
			this.btnNyukinPlanMonth = new System.Windows.Forms.Button();
			this.btnAddr4Cstm = new System.Windows.Forms.Button();
			this.btnBankReg = new System.Windows.Forms.Button();
			this.btnYagoTantoEtc = new System.Windows.Forms.Button();
			this.btnSet1 = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.buttonJun = new System.Windows.Forms.Button();
			this.btnCstmPrint = new System.Windows.Forms.Button();
			this.btnCstmMod = new System.Windows.Forms.Button();
			this.btnPrintCstmList = new System.Windows.Forms.Button();
			this.btnCstmReg = new System.Windows.Forms.Button();
			this.btnDelMove = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.buttonClear = new System.Windows.Forms.Button();
			this.buttonSearch = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
			this.ツールToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.データベース最適化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バックアップToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バックアップToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.復元ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cSVファイルより取込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.レスキューモードToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fDデータから取込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.目次ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バージョン情報ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ライセンスキーの入力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.debug用データ作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 30);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(806, 656);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(192)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))));
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Location = new System.Drawing.Point(4, 26);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(798, 626);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "通常業務";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox3.Controls.Add(this.btnDelZdata);
			this.groupBox3.Controls.Add(this.btnEachComment);
			this.groupBox3.Controls.Add(this.btnCommentAll);
			this.groupBox3.Controls.Add(this.btnFromHandySyukin);
			this.groupBox3.Controls.Add(this.btnFromHandy);
			this.groupBox3.Controls.Add(this.btnToHandyDataSyukin);
			this.groupBox3.Controls.Add(this.btnToHandyData);
			this.groupBox3.Location = new System.Drawing.Point(408, 13);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(330, 391);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "ハンディ";
			// 
			// btnDelZdata
			// 
			this.btnDelZdata.Location = new System.Drawing.Point(32, 131);
			this.btnDelZdata.Name = "btnDelZdata";
			this.btnDelZdata.Size = new System.Drawing.Size(273, 27);
			this.btnDelZdata.TabIndex = 14;
			this.btnDelZdata.Text = "LAN経由でハンディのデータ削除";
			this.btnDelZdata.UseVisualStyleBackColor = false;
			this.btnDelZdata.Click += new System.EventHandler(this.btnDelZdata_Click);
			// 
			// btnEachComment
			// 
			this.btnEachComment.Location = new System.Drawing.Point(32, 229);
			this.btnEachComment.Name = "btnEachComment";
			this.btnEachComment.Size = new System.Drawing.Size(273, 27);
			this.btnEachComment.TabIndex = 13;
			this.btnEachComment.Text = "個別のコメント作成";
			this.btnEachComment.UseVisualStyleBackColor = true;
			this.btnEachComment.Click += new System.EventHandler(this.btnEachComment_Click);
			// 
			// btnCommentAll
			// 
			this.btnCommentAll.Location = new System.Drawing.Point(32, 189);
			this.btnCommentAll.Name = "btnCommentAll";
			this.btnCommentAll.Size = new System.Drawing.Size(273, 27);
			this.btnCommentAll.TabIndex = 12;
			this.btnCommentAll.Text = "共通のコメント作成";
			this.btnCommentAll.UseVisualStyleBackColor = true;
			this.btnCommentAll.Click += new System.EventHandler(this.btnCommentAll_Click);
			// 
			// btnFromHandySyukin
			// 
			this.btnFromHandySyukin.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(192)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192)))));
			this.btnFromHandySyukin.Location = new System.Drawing.Point(32, 329);
			this.btnFromHandySyukin.Name = "btnFromHandySyukin";
			this.btnFromHandySyukin.Size = new System.Drawing.Size(273, 27);
			this.btnFromHandySyukin.TabIndex = 11;
			this.btnFromHandySyukin.Text = "集金結果の一括取込";
			this.btnFromHandySyukin.UseVisualStyleBackColor = false;
			this.btnFromHandySyukin.Click += new System.EventHandler(this.btnFromHandySyukin_Click);
			// 
			// btnFromHandy
			// 
			this.btnFromHandy.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(192)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192)))));
			this.btnFromHandy.Location = new System.Drawing.Point(32, 82);
			this.btnFromHandy.Name = "btnFromHandy";
			this.btnFromHandy.Size = new System.Drawing.Size(273, 27);
			this.btnFromHandy.TabIndex = 10;
			this.btnFromHandy.Text = "検針結果の一括取込";
			this.btnFromHandy.UseVisualStyleBackColor = false;
			this.btnFromHandy.Click += new System.EventHandler(this.btnFromHandy_Click);
			// 
			// btnToHandyDataSyukin
			// 
			this.btnToHandyDataSyukin.Location = new System.Drawing.Point(32, 286);
			this.btnToHandyDataSyukin.Name = "btnToHandyDataSyukin";
			this.btnToHandyDataSyukin.Size = new System.Drawing.Size(273, 27);
			this.btnToHandyDataSyukin.TabIndex = 9;
			this.btnToHandyDataSyukin.Text = "集金用データをハンディに転送";
			this.btnToHandyDataSyukin.UseVisualStyleBackColor = true;
			this.btnToHandyDataSyukin.Click += new System.EventHandler(this.btnToHandyDataSyukin_Click);
			// 
			// btnToHandyData
			// 
			this.btnToHandyData.Location = new System.Drawing.Point(32, 39);
			this.btnToHandyData.Name = "btnToHandyData";
			this.btnToHandyData.Size = new System.Drawing.Size(273, 27);
			this.btnToHandyData.TabIndex = 8;
			this.btnToHandyData.Text = "検針用データをハンディに転送";
			this.btnToHandyData.UseVisualStyleBackColor = true;
			this.btnToHandyData.Click += new System.EventHandler(this.btnToHandyData_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox2.Controls.Add(this.btnFromFile);
			this.groupBox2.Controls.Add(this.btnNyukinKoza);
			this.groupBox2.Controls.Add(this.btnNyukinPlanHenko);
			this.groupBox2.Controls.Add(this.btnZanList);
			this.groupBox2.Controls.Add(this.btnNyukinSyukin);
			this.groupBox2.Controls.Add(this.btnNyukinEach);
			this.groupBox2.Location = new System.Drawing.Point(36, 332);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(330, 274);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "入金処理";
			// 
			// btnFromFile
			// 
			this.btnFromFile.Location = new System.Drawing.Point(33, 75);
			this.btnFromFile.Name = "btnFromFile";
			this.btnFromFile.Size = new System.Drawing.Size(273, 27);
			this.btnFromFile.TabIndex = 15;
			this.btnFromFile.Text = "結果ファイルから一括入金処理";
			this.btnFromFile.UseVisualStyleBackColor = true;
			this.btnFromFile.Click += new System.EventHandler(this.btnFromFile_Click);
			// 
			// btnNyukinKoza
			// 
			this.btnNyukinKoza.Location = new System.Drawing.Point(33, 127);
			this.btnNyukinKoza.Name = "btnNyukinKoza";
			this.btnNyukinKoza.Size = new System.Drawing.Size(273, 27);
			this.btnNyukinKoza.TabIndex = 14;
			this.btnNyukinKoza.Text = "一括入金処理（振替客）";
			this.btnNyukinKoza.UseVisualStyleBackColor = true;
			this.btnNyukinKoza.Click += new System.EventHandler(this.btnNyukinKoza_Click);
			// 
			// btnNyukinPlanHenko
			// 
			this.btnNyukinPlanHenko.Location = new System.Drawing.Point(102, 247);
			this.btnNyukinPlanHenko.Name = "btnNyukinPlanHenko";
			this.btnNyukinPlanHenko.Size = new System.Drawing.Size(273, 27);
			this.btnNyukinPlanHenko.TabIndex = 13;
			this.btnNyukinPlanHenko.Text = "入金予定額の変更";
			this.btnNyukinPlanHenko.UseVisualStyleBackColor = true;
			this.btnNyukinPlanHenko.Visible = false;
			this.btnNyukinPlanHenko.Click += new System.EventHandler(this.btnNyukinPlanHenko_Click);
			// 
			// btnZanList
			// 
			this.btnZanList.Location = new System.Drawing.Point(33, 231);
			this.btnZanList.Name = "btnZanList";
			this.btnZanList.Size = new System.Drawing.Size(273, 27);
			this.btnZanList.TabIndex = 12;
			this.btnZanList.Text = "残高リスト一覧";
			this.btnZanList.UseVisualStyleBackColor = true;
			this.btnZanList.Click += new System.EventHandler(this.btnZanList_Click);
			// 
			// btnNyukinSyukin
			// 
			this.btnNyukinSyukin.Location = new System.Drawing.Point(33, 179);
			this.btnNyukinSyukin.Name = "btnNyukinSyukin";
			this.btnNyukinSyukin.Size = new System.Drawing.Size(273, 27);
			this.btnNyukinSyukin.TabIndex = 11;
			this.btnNyukinSyukin.Text = "一括入金処理（集金客）";
			this.btnNyukinSyukin.UseVisualStyleBackColor = true;
			this.btnNyukinSyukin.Click += new System.EventHandler(this.btnNyukinSyukin_Click);
			// 
			// btnNyukinEach
			// 
			this.btnNyukinEach.Location = new System.Drawing.Point(33, 23);
			this.btnNyukinEach.Name = "btnNyukinEach";
			this.btnNyukinEach.Size = new System.Drawing.Size(273, 27);
			this.btnNyukinEach.TabIndex = 9;
			this.btnNyukinEach.Text = "入金処理（顧客別）";
			this.btnNyukinEach.UseVisualStyleBackColor = true;
			this.btnNyukinEach.Click += new System.EventHandler(this.btnNyukinEach_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox1.Controls.Add(this.btnKekka);
			this.groupBox1.Controls.Add(this.btnMkKpaper);
			this.groupBox1.Controls.Add(this.btnKensin);
			this.groupBox1.Controls.Add(this.btnMChng);
			this.groupBox1.Controls.Add(this.btnTrns);
			this.groupBox1.Controls.Add(this.btnBill);
			this.groupBox1.Location = new System.Drawing.Point(36, 13);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(330, 304);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "通常業務";
			// 
			// btnKekka
			// 
			this.btnKekka.Location = new System.Drawing.Point(214, 91);
			this.btnKekka.Name = "btnKekka";
			this.btnKekka.Size = new System.Drawing.Size(89, 27);
			this.btnKekka.TabIndex = 9;
			this.btnKekka.Text = "振替結果";
			this.btnKekka.UseVisualStyleBackColor = true;
			this.btnKekka.Click += new System.EventHandler(this.btnKekka_Click);
			// 
			// btnMkKpaper
			// 
			this.btnMkKpaper.Location = new System.Drawing.Point(33, 195);
			this.btnMkKpaper.Name = "btnMkKpaper";
			this.btnMkKpaper.Size = new System.Drawing.Size(273, 27);
			this.btnMkKpaper.TabIndex = 2;
			this.btnMkKpaper.Text = "ハンディ故障時の検針用紙の作成";
			this.btnMkKpaper.UseVisualStyleBackColor = true;
			this.btnMkKpaper.Click += new System.EventHandler(this.btnMkKpaper_Click);
			// 
			// btnKensin
			// 
			this.btnKensin.Location = new System.Drawing.Point(32, 247);
			this.btnKensin.Name = "btnKensin";
			this.btnKensin.Size = new System.Drawing.Size(273, 27);
			this.btnKensin.TabIndex = 3;
			this.btnKensin.Text = "ハンディ故障時の手入力検針";
			this.btnKensin.UseVisualStyleBackColor = true;
			this.btnKensin.Click += new System.EventHandler(this.btnKensin_Click);
			// 
			// btnMChng
			// 
			this.btnMChng.Location = new System.Drawing.Point(32, 143);
			this.btnMChng.Name = "btnMChng";
			this.btnMChng.Size = new System.Drawing.Size(273, 27);
			this.btnMChng.TabIndex = 8;
			this.btnMChng.Text = "メータ交換処理";
			this.btnMChng.UseVisualStyleBackColor = true;
			this.btnMChng.Click += new System.EventHandler(this.btnMChng_Click);
			// 
			// btnTrns
			// 
			this.btnTrns.Location = new System.Drawing.Point(32, 91);
			this.btnTrns.Name = "btnTrns";
			this.btnTrns.Size = new System.Drawing.Size(181, 27);
			this.btnTrns.TabIndex = 6;
			this.btnTrns.Text = "口座振替データ作成";
			this.btnTrns.UseVisualStyleBackColor = true;
			this.btnTrns.Click += new System.EventHandler(this.btnTrns_Click);
			// 
			// btnBill
			// 
			this.btnBill.Location = new System.Drawing.Point(32, 39);
			this.btnBill.Name = "btnBill";
			this.btnBill.Size = new System.Drawing.Size(273, 27);
			this.btnBill.TabIndex = 5;
			this.btnBill.Text = "請求・領収の作成";
			this.btnBill.UseVisualStyleBackColor = true;
			this.btnBill.Click += new System.EventHandler(this.btnBill_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(255)))), ((System.Int32)(((System.Byte)(192)))));
			this.tabPage2.Controls.Add(this.groupBox8);
			this.tabPage2.Controls.Add(this.groupBox6);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Location = new System.Drawing.Point(4, 26);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(798, 626);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "登録・設定";
			// 
			// groupBox8
			// 
			this.groupBox8.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox8.Controls.Add(this.btnCstmRate2);
			this.groupBox8.Controls.Add(this.btnRateMenu2);
			this.groupBox8.Controls.Add(this.btnCstmRate);
			this.groupBox8.Controls.Add(this.btnRateMenu);
			this.groupBox8.Location = new System.Drawing.Point(440, 356);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(330, 233);
			this.groupBox8.TabIndex = 6;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "料金関係";
			// 
			// btnCstmRate2
			// 
			this.btnCstmRate2.Location = new System.Drawing.Point(32, 172);
			this.btnCstmRate2.Name = "btnCstmRate2";
			this.btnCstmRate2.Size = new System.Drawing.Size(273, 27);
			this.btnCstmRate2.TabIndex = 6;
			this.btnCstmRate2.Text = "顧客別下水道料金種別登録";
			this.btnCstmRate2.UseVisualStyleBackColor = true;
			this.btnCstmRate2.Click += new System.EventHandler(this.btnCstmRate2_Click);
			// 
			// btnRateMenu2
			// 
			this.btnRateMenu2.Location = new System.Drawing.Point(32, 124);
			this.btnRateMenu2.Name = "btnRateMenu2";
			this.btnRateMenu2.Size = new System.Drawing.Size(273, 27);
			this.btnRateMenu2.TabIndex = 5;
			this.btnRateMenu2.Text = "下水道料金改定";
			this.btnRateMenu2.UseVisualStyleBackColor = true;
			this.btnRateMenu2.Click += new System.EventHandler(this.btnRateMenu2_Click);
			// 
			// btnCstmRate
			// 
			this.btnCstmRate.Location = new System.Drawing.Point(32, 76);
			this.btnCstmRate.Name = "btnCstmRate";
			this.btnCstmRate.Size = new System.Drawing.Size(273, 27);
			this.btnCstmRate.TabIndex = 4;
			this.btnCstmRate.Text = "顧客別料金種別登録";
			this.btnCstmRate.UseVisualStyleBackColor = true;
			this.btnCstmRate.Click += new System.EventHandler(this.btnCstmRate_Click);
			// 
			// btnRateMenu
			// 
			this.btnRateMenu.Location = new System.Drawing.Point(32, 28);
			this.btnRateMenu.Name = "btnRateMenu";
			this.btnRateMenu.Size = new System.Drawing.Size(273, 27);
			this.btnRateMenu.TabIndex = 3;
			this.btnRateMenu.Text = "水道料金改定";
			this.btnRateMenu.UseVisualStyleBackColor = true;
			this.btnRateMenu.Click += new System.EventHandler(this.btnRateMenu_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox6.Controls.Add(this.btnAreaReg);
			this.groupBox6.Controls.Add(this.btnNyukinPlanMonth);
			this.groupBox6.Controls.Add(this.btnAddr4Cstm);
			this.groupBox6.Controls.Add(this.btnBankReg);
			this.groupBox6.Controls.Add(this.btnYagoTantoEtc);
			this.groupBox6.Controls.Add(this.btnSet1);
			this.groupBox6.Location = new System.Drawing.Point(48, 356);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(330, 233);
			this.groupBox6.TabIndex = 4;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "設定関係";
			// 
			// btnAreaReg
			// 
			this.btnAreaReg.Location = new System.Drawing.Point(28, 107);
			this.btnAreaReg.Name = "btnAreaReg";
			this.btnAreaReg.Size = new System.Drawing.Size(273, 27);
			this.btnAreaReg.TabIndex = 6;
			this.btnAreaReg.Text = "検針地区（グループ）の登録";
			this.btnAreaReg.UseVisualStyleBackColor = true;
			this.btnAreaReg.Click += new System.EventHandler(this.btnAreaReg_Click);
			// 
			// btnNyukinPlanMonth
			// 
			this.btnNyukinPlanMonth.Location = new System.Drawing.Point(28, 184);
			this.btnNyukinPlanMonth.Name = "btnNyukinPlanMonth";
			this.btnNyukinPlanMonth.Size = new System.Drawing.Size(273, 27);
			this.btnNyukinPlanMonth.TabIndex = 5;
			this.btnNyukinPlanMonth.Text = "入金予定の個別設定";
			this.btnNyukinPlanMonth.UseVisualStyleBackColor = true;
			this.btnNyukinPlanMonth.Click += new System.EventHandler(this.btnNyukinPlanMonth_Click);
			// 
			// btnAddr4Cstm
			// 
			this.btnAddr4Cstm.Location = new System.Drawing.Point(28, 206);
			this.btnAddr4Cstm.Name = "btnAddr4Cstm";
			this.btnAddr4Cstm.Size = new System.Drawing.Size(273, 27);
			this.btnAddr4Cstm.TabIndex = 4;
			this.btnAddr4Cstm.Text = "顧客の住所登録";
			this.btnAddr4Cstm.UseVisualStyleBackColor = true;
			this.btnAddr4Cstm.Visible = false;
			this.btnAddr4Cstm.Click += new System.EventHandler(this.btnAddr4Cstm_Click);
			// 
			// btnBankReg
			// 
			this.btnBankReg.Location = new System.Drawing.Point(28, 149);
			this.btnBankReg.Name = "btnBankReg";
			this.btnBankReg.Size = new System.Drawing.Size(273, 27);
			this.btnBankReg.TabIndex = 3;
			this.btnBankReg.Text = "銀行の登録";
			this.btnBankReg.UseVisualStyleBackColor = true;
			this.btnBankReg.Click += new System.EventHandler(this.btnBankReg_Click);
			// 
			// btnYagoTantoEtc
			// 
			this.btnYagoTantoEtc.Location = new System.Drawing.Point(28, 65);
			this.btnYagoTantoEtc.Name = "btnYagoTantoEtc";
			this.btnYagoTantoEtc.Size = new System.Drawing.Size(273, 27);
			this.btnYagoTantoEtc.TabIndex = 1;
			this.btnYagoTantoEtc.Text = "屋号、担当者等の登録";
			this.btnYagoTantoEtc.UseVisualStyleBackColor = true;
			this.btnYagoTantoEtc.Click += new System.EventHandler(this.btnYagoTantoEtc_Click);
			// 
			// btnSet1
			// 
			this.btnSet1.Location = new System.Drawing.Point(28, 23);
			this.btnSet1.Name = "btnSet1";
			this.btnSet1.Size = new System.Drawing.Size(273, 27);
			this.btnSet1.TabIndex = 0;
			this.btnSet1.Text = "各 種 設 定";
			this.btnSet1.UseVisualStyleBackColor = true;
			this.btnSet1.Click += new System.EventHandler(this.btnSet1_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox5.Controls.Add(this.buttonJun);
			this.groupBox5.Controls.Add(this.btnCstmPrint);
			this.groupBox5.Controls.Add(this.btnCstmMod);
			this.groupBox5.Controls.Add(this.btnPrintCstmList);
			this.groupBox5.Controls.Add(this.btnCstmReg);
			this.groupBox5.Controls.Add(this.btnDelMove);
			this.groupBox5.Location = new System.Drawing.Point(48, 12);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(330, 319);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "顧客台帳";
			// 
			// buttonJun
			// 
			this.buttonJun.Location = new System.Drawing.Point(28, 260);
			this.buttonJun.Name = "buttonJun";
			this.buttonJun.Size = new System.Drawing.Size(273, 27);
			this.buttonJun.TabIndex = 10;
			this.buttonJun.Text = "検針順の設定";
			this.buttonJun.UseVisualStyleBackColor = true;
			this.buttonJun.Click += new System.EventHandler(this.buttonJun_Click);
			// 
			// btnCstmPrint
			// 
			this.btnCstmPrint.Location = new System.Drawing.Point(28, 119);
			this.btnCstmPrint.Name = "btnCstmPrint";
			this.btnCstmPrint.Size = new System.Drawing.Size(273, 27);
			this.btnCstmPrint.TabIndex = 6;
			this.btnCstmPrint.Text = "顧客情報の印刷";
			this.btnCstmPrint.UseVisualStyleBackColor = true;
			this.btnCstmPrint.Click += new System.EventHandler(this.btnCstmPrint_Click);
			// 
			// btnCstmMod
			// 
			this.btnCstmMod.Location = new System.Drawing.Point(28, 72);
			this.btnCstmMod.Name = "btnCstmMod";
			this.btnCstmMod.Size = new System.Drawing.Size(273, 27);
			this.btnCstmMod.TabIndex = 4;
			this.btnCstmMod.Text = "顧客情報の変更";
			this.btnCstmMod.UseVisualStyleBackColor = true;
			this.btnCstmMod.Click += new System.EventHandler(this.btnCstmMod_Click);
			// 
			// btnPrintCstmList
			// 
			this.btnPrintCstmList.Location = new System.Drawing.Point(28, 213);
			this.btnPrintCstmList.Name = "btnPrintCstmList";
			this.btnPrintCstmList.Size = new System.Drawing.Size(273, 27);
			this.btnPrintCstmList.TabIndex = 8;
			this.btnPrintCstmList.Text = "顧客リストの印刷";
			this.btnPrintCstmList.UseVisualStyleBackColor = true;
			this.btnPrintCstmList.Click += new System.EventHandler(this.btnPrintCstmList_Click);
			// 
			// btnCstmReg
			// 
			this.btnCstmReg.Location = new System.Drawing.Point(28, 25);
			this.btnCstmReg.Name = "btnCstmReg";
			this.btnCstmReg.Size = new System.Drawing.Size(273, 27);
			this.btnCstmReg.TabIndex = 3;
			this.btnCstmReg.Text = "顧客の新規登録";
			this.btnCstmReg.UseVisualStyleBackColor = true;
			this.btnCstmReg.Click += new System.EventHandler(this.btnCstmReg_Click);
			// 
			// btnDelMove
			// 
			this.btnDelMove.Location = new System.Drawing.Point(28, 166);
			this.btnDelMove.Name = "btnDelMove";
			this.btnDelMove.Size = new System.Drawing.Size(273, 27);
			this.btnDelMove.TabIndex = 5;
			this.btnDelMove.Text = "顧客番号の変更、削除";
			this.btnDelMove.UseVisualStyleBackColor = true;
			this.btnDelMove.Click += new System.EventHandler(this.btnDelMove_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage3.Controls.Add(this.buttonClear);
			this.tabPage3.Controls.Add(this.buttonSearch);
			this.tabPage3.Controls.Add(this.textBox1);
			this.tabPage3.Controls.Add(this.listBox1);
			this.tabPage3.Controls.Add(this.label2);
			this.tabPage3.Controls.Add(this.label1);
			this.tabPage3.Location = new System.Drawing.Point(4, 26);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(798, 626);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "顧客検索";
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(544, 128);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(75, 27);
			this.buttonClear.TabIndex = 5;
			this.buttonClear.Text = "クリヤ";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(430, 128);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(75, 27);
			this.buttonSearch.TabIndex = 4;
			this.buttonSearch.Text = "検索";
			this.buttonSearch.UseVisualStyleBackColor = true;
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// textBox1
			// 
			this.textBox1.ImeMode = ImeMode.On;
			this.textBox1.Location = new System.Drawing.Point(160, 130);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(231, 23);
			this.textBox1.TabIndex = 3;
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.ItemHeight = 16;
			this.listBox1.Location = new System.Drawing.Point(160, 160);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(459, 388);
			this.listBox1.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(204, 93);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(432, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "「山田」「太郎」など氏名の一部を入力し検索できます";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(204, 56);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(279, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "顧客氏名から顧客番号を検索します";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem,
            this.toolStripComboBox1,
            this.ツールToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Padding = new Padding(9, 3, 0, 3);
			this.menuStrip1.Size = new System.Drawing.Size(806, 30);
			this.menuStrip1.TabIndex = 2;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// 終了ToolStripMenuItem
			// 
			this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
			this.終了ToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
			this.終了ToolStripMenuItem.Text = "終了";
			this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
			// 
			// toolStripComboBox1
			// 
			this.toolStripComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.toolStripComboBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.toolStripComboBox1.Items.AddRange(new object[] {
            "9",
            "10",
            "11",
            "12",
            "13",
            "14"});
			this.toolStripComboBox1.Name = "toolStripComboBox1";
			this.toolStripComboBox1.Size = new System.Drawing.Size(75, 24);
			this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
			// 
			// ツールToolStripMenuItem
			// 
			this.ツールToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.データベース最適化ToolStripMenuItem,
            this.バックアップToolStripMenuItem,
            this.cSVファイルより取込ToolStripMenuItem,
            this.レスキューモードToolStripMenuItem,
            this.fDデータから取込ToolStripMenuItem,
            this.debug用データ作成ToolStripMenuItem});
			this.ツールToolStripMenuItem.Name = "ツールToolStripMenuItem";
			this.ツールToolStripMenuItem.Size = new System.Drawing.Size(70, 24);
			this.ツールToolStripMenuItem.Text = "ツール";
			// 
			// データベース最適化ToolStripMenuItem
			// 
			this.データベース最適化ToolStripMenuItem.Name = "データベース最適化ToolStripMenuItem";
			this.データベース最適化ToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.データベース最適化ToolStripMenuItem.Text = "データベース最適化";
			this.データベース最適化ToolStripMenuItem.Click += new System.EventHandler(this.データベース最適化ToolStripMenuItem_Click);
			// 
			// バックアップToolStripMenuItem
			// 
			this.バックアップToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.バックアップToolStripMenuItem1,
            this.復元ToolStripMenuItem});
			this.バックアップToolStripMenuItem.Name = "バックアップToolStripMenuItem";
			this.バックアップToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.バックアップToolStripMenuItem.Text = "バックアップと復元";
			// 
			// バックアップToolStripMenuItem1
			// 
			this.バックアップToolStripMenuItem1.Name = "バックアップToolStripMenuItem1";
			this.バックアップToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
			this.バックアップToolStripMenuItem1.Text = "バックアップ";
			this.バックアップToolStripMenuItem1.Click += new System.EventHandler(this.バックアップToolStripMenuItem1_Click);
			// 
			// 復元ToolStripMenuItem
			// 
			this.復元ToolStripMenuItem.Name = "復元ToolStripMenuItem";
			this.復元ToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.復元ToolStripMenuItem.Text = "復元";
			this.復元ToolStripMenuItem.Click += new System.EventHandler(this.復元ToolStripMenuItem_Click);
			// 
			// cSVファイルより取込ToolStripMenuItem
			// 
			this.cSVファイルより取込ToolStripMenuItem.Name = "cSVファイルより取込ToolStripMenuItem";
			this.cSVファイルより取込ToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.cSVファイルより取込ToolStripMenuItem.Text = "CSV ファイルより取込";
			this.cSVファイルより取込ToolStripMenuItem.Visible = false;
			this.cSVファイルより取込ToolStripMenuItem.Click += new System.EventHandler(this.cSVファイルより取込ToolStripMenuItem_Click);
			// 
			// レスキューモードToolStripMenuItem
			// 
			this.レスキューモードToolStripMenuItem.Name = "レスキューモードToolStripMenuItem";
			this.レスキューモードToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.レスキューモードToolStripMenuItem.Text = "レスキューモード";
			this.レスキューモードToolStripMenuItem.Click += new System.EventHandler(this.レスキューモードToolStripMenuItem_Click);
			// 
			// fDデータから取込ToolStripMenuItem
			// 
			this.fDデータから取込ToolStripMenuItem.Name = "fDデータから取込ToolStripMenuItem";
			this.fDデータから取込ToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.fDデータから取込ToolStripMenuItem.Text = "FDファイルから取込";
			this.fDデータから取込ToolStripMenuItem.Click += new System.EventHandler(this.fDデータから取込ToolStripMenuItem_Click);
			// 
			// ヘルプToolStripMenuItem
			// 
			this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.目次ToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem1,
            this.ライセンスキーの入力ToolStripMenuItem});
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(70, 24);
			this.ヘルプToolStripMenuItem.Text = "ヘルプ";
			// 
			// 目次ToolStripMenuItem
			// 
			this.目次ToolStripMenuItem.Name = "目次ToolStripMenuItem";
			this.目次ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.目次ToolStripMenuItem.Text = "説明書";
			this.目次ToolStripMenuItem.Click += new System.EventHandler(this.目次ToolStripMenuItem_Click);
			// 
			// バージョン情報ToolStripMenuItem1
			// 
			this.バージョン情報ToolStripMenuItem1.Name = "バージョン情報ToolStripMenuItem1";
			this.バージョン情報ToolStripMenuItem1.Size = new System.Drawing.Size(244, 22);
			this.バージョン情報ToolStripMenuItem1.Text = "バージョン情報";
			this.バージョン情報ToolStripMenuItem1.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
			// 
			// ライセンスキーの入力ToolStripMenuItem
			// 
			this.ライセンスキーの入力ToolStripMenuItem.Name = "ライセンスキーの入力ToolStripMenuItem";
			this.ライセンスキーの入力ToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.ライセンスキーの入力ToolStripMenuItem.Text = "ライセンスキーの入力";
			this.ライセンスキーの入力ToolStripMenuItem.Click += new System.EventHandler(this.ライセンスキーの入力ToolStripMenuItem_Click);
			// 
			// printDocument1
			// 
			this.printDocument1.OriginAtMargins = true;
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// debug用データ作成ToolStripMenuItem
			// 
			this.debug用データ作成ToolStripMenuItem.Name = "debug用データ作成ToolStripMenuItem";
			this.debug用データ作成ToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
			this.debug用データ作成ToolStripMenuItem.Text = "Debug用データ作成";
			this.debug用データ作成ToolStripMenuItem.Click += new System.EventHandler(this.debug用データ作成ToolStripMenuItem_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(806, 686);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.menuStrip1);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
