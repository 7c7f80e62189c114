namespace csSuido
{
    partial class FormOptions
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.cstm_ketaLabel = new System.Windows.Forms.Label();
            this.bu_driveLabel = new System.Windows.Forms.Label();
            this.zdriveLabel = new System.Windows.Forms.Label();
            this.taxLabel = new System.Windows.Forms.Label();
            this.bill_trns_omitLabel = new System.Windows.Forms.Label();
            this.jpostLabel = new System.Windows.Forms.Label();
            this.print_pointLabel = new System.Windows.Forms.Label();
            this.calc_pointLabel = new System.Windows.Forms.Label();
            this.per_pointLabel = new System.Windows.Forms.Label();
            this.yobi_zan_of_ipponLabel = new System.Windows.Forms.Label();
            this.plan_daysLabel = new System.Windows.Forms.Label();
            this.nengo_kanzanLabel = new System.Windows.Forms.Label();
            this.pre_syohi_prnLabel = new System.Windows.Forms.Label();
            this.print_otherLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.bu_driveTextBox = new System.Windows.Forms.TextBox();
            this.zdriveTextBox = new System.Windows.Forms.TextBox();
            this.taxTextBox = new System.Windows.Forms.TextBox();
            this.bill_trns_omitComboBox = new System.Windows.Forms.ComboBox();
            this.jpostTextBox = new System.Windows.Forms.TextBox();
            this.print_pointComboBox = new System.Windows.Forms.ComboBox();
            this.calc_pointComboBox = new System.Windows.Forms.ComboBox();
            this.per_pointTextBox = new System.Windows.Forms.TextBox();
            this.yobi_zan_of_ipponTextBox = new System.Windows.Forms.TextBox();
            this.plan_daysTextBox = new System.Windows.Forms.TextBox();
            this.nengo_kanzanTextBox = new System.Windows.Forms.TextBox();
            this.pre_syohi_prnComboBox = new System.Windows.Forms.ComboBox();
            this.print_GesuiComboBox = new System.Windows.Forms.ComboBox();
            this.cstm_ketaComboBox = new System.Windows.Forms.ComboBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nyukin_plan_monthComboBox = new System.Windows.Forms.ComboBox();
            this.holdDataYearComboBox = new System.Windows.Forms.ComboBox();
            this.holdHisYearComboBox = new System.Windows.Forms.ComboBox();
            this.syokai_comboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cstm_ketaLabel
            // 
            this.cstm_ketaLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cstm_ketaLabel.Location = new System.Drawing.Point(9, 393);
            this.cstm_ketaLabel.Name = "cstm_ketaLabel";
            this.cstm_ketaLabel.Size = new System.Drawing.Size(554, 19);
            this.cstm_ketaLabel.TabIndex = 15;
            this.cstm_ketaLabel.Text = "顧客番号の桁数　（これは最初に決めたら、なるべく変更しないこと）";
            this.cstm_ketaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bu_driveLabel
            // 
            this.bu_driveLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bu_driveLabel.Location = new System.Drawing.Point(9, 427);
            this.bu_driveLabel.Name = "bu_driveLabel";
            this.bu_driveLabel.Size = new System.Drawing.Size(554, 19);
            this.bu_driveLabel.TabIndex = 17;
            this.bu_driveLabel.Text = "バックアップ先のドライブ名（D,E,F,G,H...）";
            this.bu_driveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bu_driveLabel.Visible = false;
            // 
            // zdriveLabel
            // 
            this.zdriveLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zdriveLabel.Location = new System.Drawing.Point(9, 202);
            this.zdriveLabel.Name = "zdriveLabel";
            this.zdriveLabel.Size = new System.Drawing.Size(554, 19);
            this.zdriveLabel.TabIndex = 19;
            this.zdriveLabel.Text = "ハンディ用データの転送先ドライブ名（D,E,F,G,H...）";
            this.zdriveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // taxLabel
            // 
            this.taxLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.taxLabel.Location = new System.Drawing.Point(9, 52);
            this.taxLabel.Name = "taxLabel";
            this.taxLabel.Size = new System.Drawing.Size(554, 19);
            this.taxLabel.TabIndex = 21;
            this.taxLabel.Text = "消費税率（５％のとき 1.05）";
            this.taxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bill_trns_omitLabel
            // 
            this.bill_trns_omitLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bill_trns_omitLabel.Location = new System.Drawing.Point(9, 270);
            this.bill_trns_omitLabel.Name = "bill_trns_omitLabel";
            this.bill_trns_omitLabel.Size = new System.Drawing.Size(554, 19);
            this.bill_trns_omitLabel.TabIndex = 23;
            this.bill_trns_omitLabel.Text = "ハンディの請求書の振替済の連絡を省略する";
            this.bill_trns_omitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // jpostLabel
            // 
            this.jpostLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.jpostLabel.Location = new System.Drawing.Point(9, 321);
            this.jpostLabel.Name = "jpostLabel";
            this.jpostLabel.Size = new System.Drawing.Size(554, 19);
            this.jpostLabel.TabIndex = 29;
            this.jpostLabel.Text = "郵便局の受入事務局コード (郵便局のFDデータに必須)";
            this.jpostLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // print_pointLabel
            // 
            this.print_pointLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.print_pointLabel.Location = new System.Drawing.Point(9, 588);
            this.print_pointLabel.Name = "print_pointLabel";
            this.print_pointLabel.Size = new System.Drawing.Size(554, 19);
            this.print_pointLabel.TabIndex = 31;
            this.print_pointLabel.Text = "ハンディでポイントを印字する";
            this.print_pointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.print_pointLabel.Visible = false;
            // 
            // calc_pointLabel
            // 
            this.calc_pointLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calc_pointLabel.Location = new System.Drawing.Point(9, 538);
            this.calc_pointLabel.Name = "calc_pointLabel";
            this.calc_pointLabel.Size = new System.Drawing.Size(554, 19);
            this.calc_pointLabel.TabIndex = 33;
            this.calc_pointLabel.Text = "ポイントを算出する方法";
            this.calc_pointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.calc_pointLabel.Visible = false;
            // 
            // per_pointLabel
            // 
            this.per_pointLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.per_pointLabel.Location = new System.Drawing.Point(9, 563);
            this.per_pointLabel.Name = "per_pointLabel";
            this.per_pointLabel.Size = new System.Drawing.Size(554, 19);
            this.per_pointLabel.TabIndex = 35;
            this.per_pointLabel.Text = "１ポイントを算出する金額（ 1000000 にするとほぼ全員 0 Point）";
            this.per_pointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.per_pointLabel.Visible = false;
            // 
            // yobi_zan_of_ipponLabel
            // 
            this.yobi_zan_of_ipponLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.yobi_zan_of_ipponLabel.Location = new System.Drawing.Point(12, 486);
            this.yobi_zan_of_ipponLabel.Name = "yobi_zan_of_ipponLabel";
            this.yobi_zan_of_ipponLabel.Size = new System.Drawing.Size(554, 19);
            this.yobi_zan_of_ipponLabel.TabIndex = 39;
            this.yobi_zan_of_ipponLabel.Text = "一本宅の予備に割り当てる割合（全体を10割）";
            this.yobi_zan_of_ipponLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.yobi_zan_of_ipponLabel.Visible = false;
            // 
            // plan_daysLabel
            // 
            this.plan_daysLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plan_daysLabel.Location = new System.Drawing.Point(12, 513);
            this.plan_daysLabel.Name = "plan_daysLabel";
            this.plan_daysLabel.Size = new System.Drawing.Size(554, 19);
            this.plan_daysLabel.TabIndex = 41;
            this.plan_daysLabel.Text = "配送予測の日数";
            this.plan_daysLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.plan_daysLabel.Visible = false;
            // 
            // nengo_kanzanLabel
            // 
            this.nengo_kanzanLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nengo_kanzanLabel.Location = new System.Drawing.Point(12, 457);
            this.nengo_kanzanLabel.Name = "nengo_kanzanLabel";
            this.nengo_kanzanLabel.Size = new System.Drawing.Size(554, 19);
            this.nengo_kanzanLabel.TabIndex = 43;
            this.nengo_kanzanLabel.Text = "西暦年を年号年に換算する数（例 2012 - 1988 = 平成24）";
            this.nengo_kanzanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nengo_kanzanLabel.Visible = false;
            // 
            // pre_syohi_prnLabel
            // 
            this.pre_syohi_prnLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pre_syohi_prnLabel.Location = new System.Drawing.Point(9, 236);
            this.pre_syohi_prnLabel.Name = "pre_syohi_prnLabel";
            this.pre_syohi_prnLabel.Size = new System.Drawing.Size(554, 19);
            this.pre_syohi_prnLabel.TabIndex = 45;
            this.pre_syohi_prnLabel.Text = "ハンディで前回の使用量を印字する";
            this.pre_syohi_prnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // print_otherLabel
            // 
            this.print_otherLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.print_otherLabel.Location = new System.Drawing.Point(9, 118);
            this.print_otherLabel.Name = "print_otherLabel";
            this.print_otherLabel.Size = new System.Drawing.Size(554, 19);
            this.print_otherLabel.TabIndex = 47;
            this.print_otherLabel.Text = "下水道料金が 0円のとき印字しない";
            this.print_otherLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(9, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(554, 19);
            this.label2.TabIndex = 53;
            this.label2.Text = "入金予定額を前月残にする";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(9, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(554, 19);
            this.label3.TabIndex = 55;
            this.label3.Text = "検針データを保持する年数";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(9, 613);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(554, 19);
            this.label4.TabIndex = 57;
            this.label4.Text = "容器回転履歴データを保持する年数";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            // 
            // bu_driveTextBox
            // 
            this.bu_driveTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.bu_driveTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.bu_driveTextBox.Location = new System.Drawing.Point(570, 425);
            this.bu_driveTextBox.Name = "bu_driveTextBox";
            this.bu_driveTextBox.Size = new System.Drawing.Size(217, 23);
            this.bu_driveTextBox.TabIndex = 12;
            this.bu_driveTextBox.Visible = false;
            // 
            // zdriveTextBox
            // 
            this.zdriveTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.zdriveTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.zdriveTextBox.Location = new System.Drawing.Point(567, 200);
            this.zdriveTextBox.Name = "zdriveTextBox";
            this.zdriveTextBox.Size = new System.Drawing.Size(217, 23);
            this.zdriveTextBox.TabIndex = 5;
            // 
            // taxTextBox
            // 
            this.taxTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.taxTextBox.Location = new System.Drawing.Point(567, 50);
            this.taxTextBox.Name = "taxTextBox";
            this.taxTextBox.Size = new System.Drawing.Size(217, 23);
            this.taxTextBox.TabIndex = 0;
            // 
            // bill_trns_omitComboBox
            // 
            this.bill_trns_omitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bill_trns_omitComboBox.FormattingEnabled = true;
            this.bill_trns_omitComboBox.Items.AddRange(new object[] {
            "0：省略しない",
            "1：省略する"});
            this.bill_trns_omitComboBox.Location = new System.Drawing.Point(567, 267);
            this.bill_trns_omitComboBox.Name = "bill_trns_omitComboBox";
            this.bill_trns_omitComboBox.Size = new System.Drawing.Size(217, 24);
            this.bill_trns_omitComboBox.TabIndex = 8;
            // 
            // jpostTextBox
            // 
            this.jpostTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.jpostTextBox.Location = new System.Drawing.Point(567, 319);
            this.jpostTextBox.Name = "jpostTextBox";
            this.jpostTextBox.Size = new System.Drawing.Size(217, 23);
            this.jpostTextBox.TabIndex = 13;
            // 
            // print_pointComboBox
            // 
            this.print_pointComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.print_pointComboBox.FormattingEnabled = true;
            this.print_pointComboBox.Items.AddRange(new object[] {
            "0：印字しない",
            "1：印字する"});
            this.print_pointComboBox.Location = new System.Drawing.Point(567, 585);
            this.print_pointComboBox.Name = "print_pointComboBox";
            this.print_pointComboBox.Size = new System.Drawing.Size(217, 24);
            this.print_pointComboBox.TabIndex = 11;
            this.print_pointComboBox.Visible = false;
            // 
            // calc_pointComboBox
            // 
            this.calc_pointComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calc_pointComboBox.FormattingEnabled = true;
            this.calc_pointComboBox.Items.AddRange(new object[] {
            "0：ガス料金のみ",
            "1：ガス料金＋その他"});
            this.calc_pointComboBox.Location = new System.Drawing.Point(567, 535);
            this.calc_pointComboBox.Name = "calc_pointComboBox";
            this.calc_pointComboBox.Size = new System.Drawing.Size(217, 24);
            this.calc_pointComboBox.TabIndex = 9;
            this.calc_pointComboBox.Visible = false;
            // 
            // per_pointTextBox
            // 
            this.per_pointTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.per_pointTextBox.Location = new System.Drawing.Point(567, 561);
            this.per_pointTextBox.Name = "per_pointTextBox";
            this.per_pointTextBox.Size = new System.Drawing.Size(217, 23);
            this.per_pointTextBox.TabIndex = 10;
            this.per_pointTextBox.Visible = false;
            // 
            // yobi_zan_of_ipponTextBox
            // 
            this.yobi_zan_of_ipponTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.yobi_zan_of_ipponTextBox.Location = new System.Drawing.Point(570, 484);
            this.yobi_zan_of_ipponTextBox.Name = "yobi_zan_of_ipponTextBox";
            this.yobi_zan_of_ipponTextBox.Size = new System.Drawing.Size(217, 23);
            this.yobi_zan_of_ipponTextBox.TabIndex = 1;
            this.yobi_zan_of_ipponTextBox.Visible = false;
            // 
            // plan_daysTextBox
            // 
            this.plan_daysTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.plan_daysTextBox.Location = new System.Drawing.Point(570, 511);
            this.plan_daysTextBox.Name = "plan_daysTextBox";
            this.plan_daysTextBox.Size = new System.Drawing.Size(217, 23);
            this.plan_daysTextBox.TabIndex = 2;
            this.plan_daysTextBox.Visible = false;
            // 
            // nengo_kanzanTextBox
            // 
            this.nengo_kanzanTextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nengo_kanzanTextBox.Location = new System.Drawing.Point(570, 455);
            this.nengo_kanzanTextBox.Name = "nengo_kanzanTextBox";
            this.nengo_kanzanTextBox.Size = new System.Drawing.Size(217, 23);
            this.nengo_kanzanTextBox.TabIndex = 4;
            this.nengo_kanzanTextBox.Visible = false;
            // 
            // pre_syohi_prnComboBox
            // 
            this.pre_syohi_prnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pre_syohi_prnComboBox.FormattingEnabled = true;
            this.pre_syohi_prnComboBox.Items.AddRange(new object[] {
            "0：印字しない",
            "1：印字する"});
            this.pre_syohi_prnComboBox.Location = new System.Drawing.Point(567, 233);
            this.pre_syohi_prnComboBox.Name = "pre_syohi_prnComboBox";
            this.pre_syohi_prnComboBox.Size = new System.Drawing.Size(217, 24);
            this.pre_syohi_prnComboBox.TabIndex = 6;
            // 
            // print_GesuiComboBox
            // 
            this.print_GesuiComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.print_GesuiComboBox.FormattingEnabled = true;
            this.print_GesuiComboBox.Items.AddRange(new object[] {
            "0：印字しない",
            "1：印字する"});
            this.print_GesuiComboBox.Location = new System.Drawing.Point(567, 115);
            this.print_GesuiComboBox.Name = "print_GesuiComboBox";
            this.print_GesuiComboBox.Size = new System.Drawing.Size(217, 24);
            this.print_GesuiComboBox.TabIndex = 7;
            // 
            // cstm_ketaComboBox
            // 
            this.cstm_ketaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cstm_ketaComboBox.FormattingEnabled = true;
            this.cstm_ketaComboBox.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cstm_ketaComboBox.Location = new System.Drawing.Point(567, 390);
            this.cstm_ketaComboBox.Name = "cstm_ketaComboBox";
            this.cstm_ketaComboBox.Size = new System.Drawing.Size(217, 24);
            this.cstm_ketaComboBox.TabIndex = 14;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(12, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 25);
            this.btnClose.TabIndex = 50;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(114, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(78, 25);
            this.btnSave.TabIndex = 51;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label1.Location = new System.Drawing.Point(290, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(399, 16);
            this.label1.TabIndex = 52;
            this.label1.Text = "入力項目は、必ず半角の英数字を使用してください";
            // 
            // nyukin_plan_monthComboBox
            // 
            this.nyukin_plan_monthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nyukin_plan_monthComboBox.FormattingEnabled = true;
            this.nyukin_plan_monthComboBox.Items.AddRange(new object[] {
            "0：前月残＋今月分にする",
            "1：前月残のみにする",
            "2 : 個別に設定する"});
            this.nyukin_plan_monthComboBox.Location = new System.Drawing.Point(567, 82);
            this.nyukin_plan_monthComboBox.Name = "nyukin_plan_monthComboBox";
            this.nyukin_plan_monthComboBox.Size = new System.Drawing.Size(217, 24);
            this.nyukin_plan_monthComboBox.TabIndex = 3;
            // 
            // holdDataYearComboBox
            // 
            this.holdDataYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.holdDataYearComboBox.FormattingEnabled = true;
            this.holdDataYearComboBox.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.holdDataYearComboBox.Location = new System.Drawing.Point(570, 148);
            this.holdDataYearComboBox.Name = "holdDataYearComboBox";
            this.holdDataYearComboBox.Size = new System.Drawing.Size(217, 24);
            this.holdDataYearComboBox.TabIndex = 54;
            // 
            // holdHisYearComboBox
            // 
            this.holdHisYearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.holdHisYearComboBox.FormattingEnabled = true;
            this.holdHisYearComboBox.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.holdHisYearComboBox.Location = new System.Drawing.Point(567, 610);
            this.holdHisYearComboBox.Name = "holdHisYearComboBox";
            this.holdHisYearComboBox.Size = new System.Drawing.Size(217, 24);
            this.holdHisYearComboBox.TabIndex = 56;
            this.holdHisYearComboBox.Visible = false;
            // 
            // syokai_comboBox
            // 
            this.syokai_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.syokai_comboBox.FormattingEnabled = true;
            this.syokai_comboBox.Items.AddRange(new object[] {
            "0:照会しない",
            "1:照会する"});
            this.syokai_comboBox.Location = new System.Drawing.Point(567, 343);
            this.syokai_comboBox.Name = "syokai_comboBox";
            this.syokai_comboBox.Size = new System.Drawing.Size(217, 24);
            this.syokai_comboBox.TabIndex = 58;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(9, 346);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(554, 19);
            this.label5.TabIndex = 59;
            this.label5.Text = "郵便局の振替データの照会 (郵便局のFDデータに必須)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 654);
            this.Controls.Add(this.syokai_comboBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.holdHisYearComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.holdDataYearComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nyukin_plan_monthComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cstm_ketaComboBox);
            this.Controls.Add(this.cstm_ketaLabel);
            this.Controls.Add(this.bu_driveLabel);
            this.Controls.Add(this.bu_driveTextBox);
            this.Controls.Add(this.zdriveLabel);
            this.Controls.Add(this.zdriveTextBox);
            this.Controls.Add(this.taxLabel);
            this.Controls.Add(this.taxTextBox);
            this.Controls.Add(this.bill_trns_omitLabel);
            this.Controls.Add(this.bill_trns_omitComboBox);
            this.Controls.Add(this.jpostLabel);
            this.Controls.Add(this.jpostTextBox);
            this.Controls.Add(this.print_pointLabel);
            this.Controls.Add(this.print_pointComboBox);
            this.Controls.Add(this.calc_pointLabel);
            this.Controls.Add(this.calc_pointComboBox);
            this.Controls.Add(this.per_pointLabel);
            this.Controls.Add(this.per_pointTextBox);
            this.Controls.Add(this.yobi_zan_of_ipponLabel);
            this.Controls.Add(this.yobi_zan_of_ipponTextBox);
            this.Controls.Add(this.plan_daysLabel);
            this.Controls.Add(this.plan_daysTextBox);
            this.Controls.Add(this.nengo_kanzanLabel);
            this.Controls.Add(this.nengo_kanzanTextBox);
            this.Controls.Add(this.pre_syohi_prnLabel);
            this.Controls.Add(this.pre_syohi_prnComboBox);
            this.Controls.Add(this.print_otherLabel);
            this.Controls.Add(this.print_GesuiComboBox);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "FormOptions";
            this.Text = "FormOptions";
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox bu_driveTextBox;
        private System.Windows.Forms.TextBox zdriveTextBox;
        private System.Windows.Forms.TextBox taxTextBox;
        private System.Windows.Forms.ComboBox bill_trns_omitComboBox;
        private System.Windows.Forms.TextBox jpostTextBox;
        private System.Windows.Forms.ComboBox print_pointComboBox;
        private System.Windows.Forms.ComboBox calc_pointComboBox;
        private System.Windows.Forms.TextBox per_pointTextBox;
        private System.Windows.Forms.TextBox yobi_zan_of_ipponTextBox;
        private System.Windows.Forms.TextBox plan_daysTextBox;
        private System.Windows.Forms.TextBox nengo_kanzanTextBox;
        private System.Windows.Forms.ComboBox pre_syohi_prnComboBox;
        private System.Windows.Forms.ComboBox print_GesuiComboBox;
        private System.Windows.Forms.ComboBox cstm_ketaComboBox;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label cstm_ketaLabel;
        private System.Windows.Forms.Label bu_driveLabel;
        private System.Windows.Forms.Label zdriveLabel;
        private System.Windows.Forms.Label taxLabel;
        private System.Windows.Forms.Label bill_trns_omitLabel;
        private System.Windows.Forms.Label jpostLabel;
        private System.Windows.Forms.Label print_pointLabel;
        private System.Windows.Forms.Label calc_pointLabel;
        private System.Windows.Forms.Label per_pointLabel;
        private System.Windows.Forms.Label yobi_zan_of_ipponLabel;
        private System.Windows.Forms.Label plan_daysLabel;
        private System.Windows.Forms.Label nengo_kanzanLabel;
        private System.Windows.Forms.Label pre_syohi_prnLabel;
        private System.Windows.Forms.Label print_otherLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox nyukin_plan_monthComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox holdDataYearComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox holdHisYearComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox syokai_comboBox;
    }
}
