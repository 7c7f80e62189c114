namespace csSuido
{
    partial class FormKensin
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelHint1 = new System.Windows.Forms.Label();
            this.tBxNext = new System.Windows.Forms.TextBox();
            this.lnext3 = new System.Windows.Forms.Label();
            this.lnext2 = new System.Windows.Forms.Label();
            this.lnext1 = new System.Windows.Forms.Label();
            this.tBxKakunin = new System.Windows.Forms.TextBox();
            this.lkakunin3 = new System.Windows.Forms.Label();
            this.lkakunin2 = new System.Windows.Forms.Label();
            this.lkakunin1 = new System.Windows.Forms.Label();
            this.lkakunin = new System.Windows.Forms.Label();
            this.tBxNyukinPlan = new System.Windows.Forms.TextBox();
            this.lNyukinPlan = new System.Windows.Forms.Label();
            this.l30xAvg = new System.Windows.Forms.Label();
            this.tBxAvgNow = new System.Windows.Forms.TextBox();
            this.lAvgNow = new System.Windows.Forms.Label();
            this.tBxRometer = new System.Windows.Forms.TextBox();
            this.lRoMeter = new System.Windows.Forms.Label();
            this.tBxAvgMax = new System.Windows.Forms.TextBox();
            this.lAvgMax = new System.Windows.Forms.Label();
            this.tBxAvgAvg = new System.Windows.Forms.TextBox();
            this.lAvgAvg = new System.Windows.Forms.Label();
            this.tBxTotalPt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tBxAddPt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tBxPrePt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnDelLast = new System.Windows.Forms.Button();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tBxAvg = new System.Windows.Forms.TextBox();
            this.tBxOth4 = new System.Windows.Forms.TextBox();
            this.tBxOth3 = new System.Windows.Forms.TextBox();
            this.tBxOth2 = new System.Windows.Forms.TextBox();
            this.tBxRyokin2 = new System.Windows.Forms.TextBox();
            this.tBxRyokin = new System.Windows.Forms.TextBox();
            this.tBxSyohi = new System.Windows.Forms.TextBox();
            this.tBxMeter = new System.Windows.Forms.TextBox();
            this.tBxKdate = new System.Windows.Forms.TextBox();
            this.lAvg = new System.Windows.Forms.Label();
            this.lOth4 = new System.Windows.Forms.Label();
            this.lOth3 = new System.Windows.Forms.Label();
            this.lOth2 = new System.Windows.Forms.Label();
            this.lRyokin2 = new System.Windows.Forms.Label();
            this.lRyokin = new System.Windows.Forms.Label();
            this.lSyohi = new System.Windows.Forms.Label();
            this.lMeter = new System.Windows.Forms.Label();
            this.lkdate = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelRank = new System.Windows.Forms.Label();
            this.btnReadData = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btnCls = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column18,
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column20});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 36);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(1023, 372);
            this.dataGridView1.TabIndex = 5;
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "検針日";
            this.Column1.Name = "Column1";
            this.Column1.Width = 110;
            // 
            // Column2
            // 
            dataGridViewCellStyle1.Format = "0.0";
            dataGridViewCellStyle1.NullValue = null;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "指針";
            this.Column2.Name = "Column2";
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            dataGridViewCellStyle2.Format = "0.0";
            dataGridViewCellStyle2.NullValue = null;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "水量";
            this.Column3.Name = "Column3";
            this.Column3.Width = 90;
            // 
            // Column4
            // 
            dataGridViewCellStyle3.Format = "0.000";
            dataGridViewCellStyle3.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column4.Frozen = true;
            this.Column4.HeaderText = "日平均";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            this.Column4.Width = 80;
            // 
            // Column5
            // 
            this.Column5.Frozen = true;
            this.Column5.HeaderText = "水道料金";
            this.Column5.Name = "Column5";
            this.Column5.Width = 80;
            // 
            // Column6
            // 
            this.Column6.Frozen = true;
            this.Column6.HeaderText = "下水道料金";
            this.Column6.Name = "Column6";
            this.Column6.Width = 80;
            // 
            // Column7
            // 
            this.Column7.Frozen = true;
            this.Column7.HeaderText = "他２";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            this.Column7.Width = 80;
            // 
            // Column8
            // 
            this.Column8.Frozen = true;
            this.Column8.HeaderText = "他３";
            this.Column8.Name = "Column8";
            this.Column8.Visible = false;
            this.Column8.Width = 80;
            // 
            // Column9
            // 
            this.Column9.Frozen = true;
            this.Column9.HeaderText = "他４";
            this.Column9.Name = "Column9";
            this.Column9.Visible = false;
            this.Column9.Width = 80;
            // 
            // Column10
            // 
            this.Column10.Frozen = true;
            this.Column10.HeaderText = "合計";
            this.Column10.Name = "Column10";
            this.Column10.Visible = false;
            this.Column10.Width = 80;
            // 
            // Column11
            // 
            this.Column11.Frozen = true;
            this.Column11.HeaderText = "集金額";
            this.Column11.Name = "Column11";
            // 
            // Column12
            // 
            this.Column12.Frozen = true;
            this.Column12.HeaderText = "振替額";
            this.Column12.Name = "Column12";
            // 
            // Column18
            // 
            this.Column18.HeaderText = "残高";
            this.Column18.MinimumWidth = 2;
            this.Column18.Name = "Column18";
            this.Column18.Width = 2;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "予定額";
            this.Column15.Name = "Column15";
            this.Column15.Width = 90;
            // 
            // Column16
            // 
            dataGridViewCellStyle4.Format = "0.0";
            dataGridViewCellStyle4.NullValue = null;
            this.Column16.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column16.HeaderText = "切指針";
            this.Column16.Name = "Column16";
            this.Column16.Visible = false;
            this.Column16.Width = 90;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "予想日";
            this.Column17.Name = "Column17";
            this.Column17.Visible = false;
            this.Column17.Width = 90;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "";
            this.Column20.MinimumWidth = 2;
            this.Column20.Name = "Column20";
            this.Column20.Visible = false;
            this.Column20.Width = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelHint1);
            this.panel1.Controls.Add(this.tBxNext);
            this.panel1.Controls.Add(this.lnext3);
            this.panel1.Controls.Add(this.lnext2);
            this.panel1.Controls.Add(this.lnext1);
            this.panel1.Controls.Add(this.tBxKakunin);
            this.panel1.Controls.Add(this.lkakunin3);
            this.panel1.Controls.Add(this.lkakunin2);
            this.panel1.Controls.Add(this.lkakunin1);
            this.panel1.Controls.Add(this.lkakunin);
            this.panel1.Controls.Add(this.tBxNyukinPlan);
            this.panel1.Controls.Add(this.lNyukinPlan);
            this.panel1.Controls.Add(this.l30xAvg);
            this.panel1.Controls.Add(this.tBxAvgNow);
            this.panel1.Controls.Add(this.lAvgNow);
            this.panel1.Controls.Add(this.tBxRometer);
            this.panel1.Controls.Add(this.lRoMeter);
            this.panel1.Controls.Add(this.tBxAvgMax);
            this.panel1.Controls.Add(this.lAvgMax);
            this.panel1.Controls.Add(this.tBxAvgAvg);
            this.panel1.Controls.Add(this.lAvgAvg);
            this.panel1.Controls.Add(this.tBxTotalPt);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.tBxAddPt);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.tBxPrePt);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.btnDelLast);
            this.panel1.Controls.Add(this.checkBox6);
            this.panel1.Controls.Add(this.checkBox7);
            this.panel1.Controls.Add(this.checkBox8);
            this.panel1.Controls.Add(this.checkBox9);
            this.panel1.Controls.Add(this.checkBox10);
            this.panel1.Controls.Add(this.checkBox5);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.tBxAvg);
            this.panel1.Controls.Add(this.tBxOth4);
            this.panel1.Controls.Add(this.tBxOth3);
            this.panel1.Controls.Add(this.tBxOth2);
            this.panel1.Controls.Add(this.tBxRyokin2);
            this.panel1.Controls.Add(this.tBxRyokin);
            this.panel1.Controls.Add(this.tBxSyohi);
            this.panel1.Controls.Add(this.tBxMeter);
            this.panel1.Controls.Add(this.tBxKdate);
            this.panel1.Controls.Add(this.lAvg);
            this.panel1.Controls.Add(this.lOth4);
            this.panel1.Controls.Add(this.lOth3);
            this.panel1.Controls.Add(this.lOth2);
            this.panel1.Controls.Add(this.lRyokin2);
            this.panel1.Controls.Add(this.lRyokin);
            this.panel1.Controls.Add(this.lSyohi);
            this.panel1.Controls.Add(this.lMeter);
            this.panel1.Controls.Add(this.lkdate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 408);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1023, 274);
            this.panel1.TabIndex = 1;
            // 
            // labelHint1
            // 
            this.labelHint1.AutoSize = true;
            this.labelHint1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.labelHint1.Location = new System.Drawing.Point(580, 14);
            this.labelHint1.Name = "labelHint1";
            this.labelHint1.Size = new System.Drawing.Size(309, 16);
            this.labelHint1.TabIndex = 132;
            this.labelHint1.Text = "検針日を入力し Enter で次に進みます";
            // 
            // tBxNext
            // 
            this.tBxNext.Location = new System.Drawing.Point(168, 144);
            this.tBxNext.Name = "tBxNext";
            this.tBxNext.Size = new System.Drawing.Size(89, 23);
            this.tBxNext.TabIndex = 10;
            this.tBxNext.Text = "123456789";
            this.tBxNext.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxNext.Visible = false;
            this.tBxNext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxNext_KeyDown);
            this.tBxNext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxNext_KeyPress);
            // 
            // lnext3
            // 
            this.lnext3.AutoSize = true;
            this.lnext3.Location = new System.Drawing.Point(36, 169);
            this.lnext3.Name = "lnext3";
            this.lnext3.Size = new System.Drawing.Size(232, 16);
            this.lnext3.TabIndex = 131;
            this.lnext3.Text = "Enter で次の顧客へ進みます";
            this.lnext3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnext3.Visible = false;
            // 
            // lnext2
            // 
            this.lnext2.AutoSize = true;
            this.lnext2.Location = new System.Drawing.Point(17, 147);
            this.lnext2.Name = "lnext2";
            this.lnext2.Size = new System.Drawing.Size(127, 16);
            this.lnext2.TabIndex = 130;
            this.lnext2.Text = "顧客番号を入力";
            this.lnext2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnext2.Visible = false;
            // 
            // lnext1
            // 
            this.lnext1.AutoSize = true;
            this.lnext1.Location = new System.Drawing.Point(52, 119);
            this.lnext1.Name = "lnext1";
            this.lnext1.Size = new System.Drawing.Size(110, 16);
            this.lnext1.TabIndex = 129;
            this.lnext1.Text = "保存しました";
            this.lnext1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnext1.Visible = false;
            // 
            // tBxKakunin
            // 
            this.tBxKakunin.Location = new System.Drawing.Point(191, 92);
            this.tBxKakunin.Name = "tBxKakunin";
            this.tBxKakunin.Size = new System.Drawing.Size(66, 23);
            this.tBxKakunin.TabIndex = 9;
            this.tBxKakunin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxKakunin.Visible = false;
            this.tBxKakunin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxKakunin_KeyDown);
            this.tBxKakunin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxKakunin_KeyPress);
            // 
            // lkakunin3
            // 
            this.lkakunin3.AutoSize = true;
            this.lkakunin3.Location = new System.Drawing.Point(52, 95);
            this.lkakunin3.Name = "lkakunin3";
            this.lkakunin3.Size = new System.Drawing.Size(129, 16);
            this.lkakunin3.TabIndex = 127;
            this.lkakunin3.Text = "(3) キャンセル";
            this.lkakunin3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lkakunin3.Visible = false;
            // 
            // lkakunin2
            // 
            this.lkakunin2.AutoSize = true;
            this.lkakunin2.Location = new System.Drawing.Point(52, 71);
            this.lkakunin2.Name = "lkakunin2";
            this.lkakunin2.Size = new System.Drawing.Size(95, 16);
            this.lkakunin2.TabIndex = 126;
            this.lkakunin2.Text = "(2) いいえ";
            this.lkakunin2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lkakunin2.Visible = false;
            // 
            // lkakunin1
            // 
            this.lkakunin1.AutoSize = true;
            this.lkakunin1.Location = new System.Drawing.Point(52, 47);
            this.lkakunin1.Name = "lkakunin1";
            this.lkakunin1.Size = new System.Drawing.Size(78, 16);
            this.lkakunin1.TabIndex = 125;
            this.lkakunin1.Text = "(1) はい";
            this.lkakunin1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lkakunin1.Visible = false;
            // 
            // lkakunin
            // 
            this.lkakunin.AutoSize = true;
            this.lkakunin.Location = new System.Drawing.Point(39, 23);
            this.lkakunin.Name = "lkakunin";
            this.lkakunin.Size = new System.Drawing.Size(178, 16);
            this.lkakunin.TabIndex = 124;
            this.lkakunin.Text = "以上でよろしいですか";
            this.lkakunin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lkakunin.Visible = false;
            // 
            // tBxNyukinPlan
            // 
            this.tBxNyukinPlan.Location = new System.Drawing.Point(470, 131);
            this.tBxNyukinPlan.Name = "tBxNyukinPlan";
            this.tBxNyukinPlan.Size = new System.Drawing.Size(104, 23);
            this.tBxNyukinPlan.TabIndex = 7;
            this.tBxNyukinPlan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxNyukinPlan.Visible = false;
            this.tBxNyukinPlan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxNyukinPlan_KeyDown);
            this.tBxNyukinPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxNyukinPlan_KeyPress);
            // 
            // lNyukinPlan
            // 
            this.lNyukinPlan.Location = new System.Drawing.Point(299, 134);
            this.lNyukinPlan.Name = "lNyukinPlan";
            this.lNyukinPlan.Size = new System.Drawing.Size(165, 16);
            this.lNyukinPlan.TabIndex = 122;
            this.lNyukinPlan.Text = "入金予定額";
            this.lNyukinPlan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // l30xAvg
            // 
            this.l30xAvg.AutoSize = true;
            this.l30xAvg.Location = new System.Drawing.Point(804, 172);
            this.l30xAvg.Name = "l30xAvg";
            this.l30xAvg.Size = new System.Drawing.Size(121, 16);
            this.l30xAvg.TabIndex = 121;
            this.l30xAvg.Text = "日平均 X 30日";
            this.l30xAvg.Visible = false;
            // 
            // tBxAvgNow
            // 
            this.tBxAvgNow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tBxAvgNow.Location = new System.Drawing.Point(870, 194);
            this.tBxAvgNow.Name = "tBxAvgNow";
            this.tBxAvgNow.Size = new System.Drawing.Size(88, 23);
            this.tBxAvgNow.TabIndex = 120;
            this.tBxAvgNow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxAvgNow.Visible = false;
            // 
            // lAvgNow
            // 
            this.lAvgNow.AutoSize = true;
            this.lAvgNow.Location = new System.Drawing.Point(774, 198);
            this.lAvgNow.Name = "lAvgNow";
            this.lAvgNow.Size = new System.Drawing.Size(93, 16);
            this.lAvgNow.TabIndex = 119;
            this.lAvgNow.Text = "今回の平均";
            this.lAvgNow.Visible = false;
            // 
            // tBxRometer
            // 
            this.tBxRometer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tBxRometer.Location = new System.Drawing.Point(824, 70);
            this.tBxRometer.Name = "tBxRometer";
            this.tBxRometer.Size = new System.Drawing.Size(84, 23);
            this.tBxRometer.TabIndex = 118;
            this.tBxRometer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxRometer.Visible = false;
            // 
            // lRoMeter
            // 
            this.lRoMeter.AutoSize = true;
            this.lRoMeter.Location = new System.Drawing.Point(761, 74);
            this.lRoMeter.Name = "lRoMeter";
            this.lRoMeter.Size = new System.Drawing.Size(59, 16);
            this.lRoMeter.TabIndex = 117;
            this.lRoMeter.Text = "切指針";
            this.lRoMeter.Visible = false;
            // 
            // tBxAvgMax
            // 
            this.tBxAvgMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tBxAvgMax.Location = new System.Drawing.Point(870, 242);
            this.tBxAvgMax.Name = "tBxAvgMax";
            this.tBxAvgMax.Size = new System.Drawing.Size(88, 23);
            this.tBxAvgMax.TabIndex = 116;
            this.tBxAvgMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxAvgMax.Visible = false;
            // 
            // lAvgMax
            // 
            this.lAvgMax.AutoSize = true;
            this.lAvgMax.Location = new System.Drawing.Point(774, 246);
            this.lAvgMax.Name = "lAvgMax";
            this.lAvgMax.Size = new System.Drawing.Size(93, 16);
            this.lAvgMax.TabIndex = 115;
            this.lAvgMax.Text = "過去の最大";
            this.lAvgMax.Visible = false;
            // 
            // tBxAvgAvg
            // 
            this.tBxAvgAvg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tBxAvgAvg.Location = new System.Drawing.Point(870, 218);
            this.tBxAvgAvg.Name = "tBxAvgAvg";
            this.tBxAvgAvg.Size = new System.Drawing.Size(88, 23);
            this.tBxAvgAvg.TabIndex = 114;
            this.tBxAvgAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxAvgAvg.Visible = false;
            // 
            // lAvgAvg
            // 
            this.lAvgAvg.AutoSize = true;
            this.lAvgAvg.Location = new System.Drawing.Point(774, 222);
            this.lAvgAvg.Name = "lAvgAvg";
            this.lAvgAvg.Size = new System.Drawing.Size(93, 16);
            this.lAvgAvg.TabIndex = 113;
            this.lAvgAvg.Text = "過去の平均";
            this.lAvgAvg.Visible = false;
            // 
            // tBxTotalPt
            // 
            this.tBxTotalPt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tBxTotalPt.Location = new System.Drawing.Point(936, 160);
            this.tBxTotalPt.Name = "tBxTotalPt";
            this.tBxTotalPt.Size = new System.Drawing.Size(84, 23);
            this.tBxTotalPt.TabIndex = 112;
            this.tBxTotalPt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxTotalPt.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(921, 140);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(144, 16);
            this.label17.TabIndex = 111;
            this.label17.Text = "今回累計ポイント";
            this.label17.Visible = false;
            // 
            // tBxAddPt
            // 
            this.tBxAddPt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tBxAddPt.Location = new System.Drawing.Point(936, 112);
            this.tBxAddPt.Name = "tBxAddPt";
            this.tBxAddPt.Size = new System.Drawing.Size(84, 23);
            this.tBxAddPt.TabIndex = 110;
            this.tBxAddPt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxAddPt.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(921, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(144, 16);
            this.label11.TabIndex = 109;
            this.label11.Text = "今回加算ポイント";
            this.label11.Visible = false;
            // 
            // tBxPrePt
            // 
            this.tBxPrePt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tBxPrePt.Location = new System.Drawing.Point(936, 68);
            this.tBxPrePt.Name = "tBxPrePt";
            this.tBxPrePt.Size = new System.Drawing.Size(84, 23);
            this.tBxPrePt.TabIndex = 108;
            this.tBxPrePt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxPrePt.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(921, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 16);
            this.label9.TabIndex = 107;
            this.label9.Text = "前回累計ポイント";
            this.label9.Visible = false;
            // 
            // btnDelLast
            // 
            this.btnDelLast.AutoSize = true;
            this.btnDelLast.Location = new System.Drawing.Point(86, 224);
            this.btnDelLast.Name = "btnDelLast";
            this.btnDelLast.Size = new System.Drawing.Size(171, 29);
            this.btnDelLast.TabIndex = 106;
            this.btnDelLast.TabStop = false;
            this.btnDelLast.Text = "最後のデータを削除";
            this.btnDelLast.UseVisualStyleBackColor = true;
            this.btnDelLast.Click += new System.EventHandler(this.btnDelLast_Click);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(1072, 154);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(108, 20);
            this.checkBox6.TabIndex = 105;
            this.checkBox6.Text = "checkBox6";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Visible = false;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(1072, 174);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(108, 20);
            this.checkBox7.TabIndex = 104;
            this.checkBox7.Text = "checkBox7";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Visible = false;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(1072, 194);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(108, 20);
            this.checkBox8.TabIndex = 103;
            this.checkBox8.Text = "checkBox8";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Visible = false;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(1072, 216);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(108, 20);
            this.checkBox9.TabIndex = 102;
            this.checkBox9.Text = "checkBox9";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.Visible = false;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(1072, 238);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(117, 20);
            this.checkBox10.TabIndex = 101;
            this.checkBox10.Text = "checkBox10";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(1072, 130);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(108, 20);
            this.checkBox5.TabIndex = 100;
            this.checkBox5.Text = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(1072, 110);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(108, 20);
            this.checkBox4.TabIndex = 99;
            this.checkBox4.Text = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(1072, 90);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(108, 20);
            this.checkBox3.TabIndex = 98;
            this.checkBox3.Text = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(1072, 66);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(108, 20);
            this.checkBox2.TabIndex = 97;
            this.checkBox2.Text = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(1072, 46);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 20);
            this.checkBox1.TabIndex = 96;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(1072, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 16);
            this.label15.TabIndex = 95;
            this.label15.Text = "保安点検";
            this.label15.Visible = false;
            // 
            // tBxAvg
            // 
            this.tBxAvg.Location = new System.Drawing.Point(470, 245);
            this.tBxAvg.Name = "tBxAvg";
            this.tBxAvg.Size = new System.Drawing.Size(104, 23);
            this.tBxAvg.TabIndex = 8;
            this.tBxAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxAvg.Visible = false;
            this.tBxAvg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxAvg_KeyDown);
            this.tBxAvg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxAvg_KeyPress);
            // 
            // tBxOth4
            // 
            this.tBxOth4.Location = new System.Drawing.Point(470, 222);
            this.tBxOth4.Name = "tBxOth4";
            this.tBxOth4.Size = new System.Drawing.Size(104, 23);
            this.tBxOth4.TabIndex = 6;
            this.tBxOth4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxOth4.Visible = false;
            this.tBxOth4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxOth4_KeyDown);
            this.tBxOth4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxOth4_KeyPress);
            // 
            // tBxOth3
            // 
            this.tBxOth3.Location = new System.Drawing.Point(470, 199);
            this.tBxOth3.Name = "tBxOth3";
            this.tBxOth3.Size = new System.Drawing.Size(104, 23);
            this.tBxOth3.TabIndex = 5;
            this.tBxOth3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxOth3.Visible = false;
            this.tBxOth3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxOth3_KeyDown);
            this.tBxOth3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxOth3_KeyPress);
            // 
            // tBxOth2
            // 
            this.tBxOth2.Location = new System.Drawing.Point(470, 176);
            this.tBxOth2.Name = "tBxOth2";
            this.tBxOth2.Size = new System.Drawing.Size(104, 23);
            this.tBxOth2.TabIndex = 4;
            this.tBxOth2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxOth2.Visible = false;
            this.tBxOth2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxOth2_KeyDown);
            this.tBxOth2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxOth2_KeyPress);
            // 
            // tBxRyokin2
            // 
            this.tBxRyokin2.Location = new System.Drawing.Point(470, 107);
            this.tBxRyokin2.Name = "tBxRyokin2";
            this.tBxRyokin2.Size = new System.Drawing.Size(104, 23);
            this.tBxRyokin2.TabIndex = 3;
            this.tBxRyokin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxRyokin2.Visible = false;
            this.tBxRyokin2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxRyokin2_KeyDown);
            this.tBxRyokin2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxRyokin_KeyPress);
            // 
            // tBxRyokin
            // 
            this.tBxRyokin.Location = new System.Drawing.Point(470, 83);
            this.tBxRyokin.Name = "tBxRyokin";
            this.tBxRyokin.Size = new System.Drawing.Size(104, 23);
            this.tBxRyokin.TabIndex = 2;
            this.tBxRyokin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxRyokin.Visible = false;
            this.tBxRyokin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxRyokin_KeyDown);
            this.tBxRyokin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxRyokin_KeyPress);
            // 
            // tBxSyohi
            // 
            this.tBxSyohi.Location = new System.Drawing.Point(470, 59);
            this.tBxSyohi.Name = "tBxSyohi";
            this.tBxSyohi.Size = new System.Drawing.Size(104, 23);
            this.tBxSyohi.TabIndex = 88;
            this.tBxSyohi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxSyohi.Visible = false;
            // 
            // tBxMeter
            // 
            this.tBxMeter.Location = new System.Drawing.Point(470, 35);
            this.tBxMeter.Name = "tBxMeter";
            this.tBxMeter.Size = new System.Drawing.Size(104, 23);
            this.tBxMeter.TabIndex = 1;
            this.tBxMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxMeter.Visible = false;
            this.tBxMeter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxMeter_KeyDown);
            this.tBxMeter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxMeter_KeyPress);
            // 
            // tBxKdate
            // 
            this.tBxKdate.Location = new System.Drawing.Point(470, 11);
            this.tBxKdate.Name = "tBxKdate";
            this.tBxKdate.Size = new System.Drawing.Size(104, 23);
            this.tBxKdate.TabIndex = 0;
            this.tBxKdate.Text = "2012/12/20";
            this.tBxKdate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tBxKdate.Visible = false;
            this.tBxKdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxKdate_KeyDown);
            this.tBxKdate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBxKdate_KeyPress);
            // 
            // lAvg
            // 
            this.lAvg.AutoSize = true;
            this.lAvg.Location = new System.Drawing.Point(285, 248);
            this.lAvg.Name = "lAvg";
            this.lAvg.Size = new System.Drawing.Size(179, 16);
            this.lAvg.TabIndex = 85;
            this.lAvg.Text = "予想日算出値（30日）";
            this.lAvg.Visible = false;
            // 
            // lOth4
            // 
            this.lOth4.Location = new System.Drawing.Point(299, 221);
            this.lOth4.Name = "lOth4";
            this.lOth4.Size = new System.Drawing.Size(165, 16);
            this.lOth4.TabIndex = 84;
            this.lOth4.Text = "\u3000\u3000\u3000\u3000\u3000\u3000\u3000その他４";
            this.lOth4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lOth4.Visible = false;
            // 
            // lOth3
            // 
            this.lOth3.Location = new System.Drawing.Point(299, 199);
            this.lOth3.Name = "lOth3";
            this.lOth3.Size = new System.Drawing.Size(165, 16);
            this.lOth3.TabIndex = 83;
            this.lOth3.Text = "\u3000\u3000\u3000\u3000\u3000\u3000\u3000その他３";
            this.lOth3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lOth3.Visible = false;
            // 
            // lOth2
            // 
            this.lOth2.Location = new System.Drawing.Point(299, 176);
            this.lOth2.Name = "lOth2";
            this.lOth2.Size = new System.Drawing.Size(165, 16);
            this.lOth2.TabIndex = 82;
            this.lOth2.Text = "\u3000\u3000\u3000\u3000\u3000\u3000その他２";
            this.lOth2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lOth2.Visible = false;
            // 
            // lRyokin2
            // 
            this.lRyokin2.Location = new System.Drawing.Point(298, 110);
            this.lRyokin2.Name = "lRyokin2";
            this.lRyokin2.Size = new System.Drawing.Size(165, 16);
            this.lRyokin2.TabIndex = 81;
            this.lRyokin2.Text = "下水道料金";
            this.lRyokin2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lRyokin
            // 
            this.lRyokin.AutoSize = true;
            this.lRyokin.Location = new System.Drawing.Point(388, 86);
            this.lRyokin.Name = "lRyokin";
            this.lRyokin.Size = new System.Drawing.Size(76, 16);
            this.lRyokin.TabIndex = 80;
            this.lRyokin.Text = "水道料金";
            // 
            // lSyohi
            // 
            this.lSyohi.Location = new System.Drawing.Point(233, 62);
            this.lSyohi.Name = "lSyohi";
            this.lSyohi.Size = new System.Drawing.Size(231, 16);
            this.lSyohi.TabIndex = 79;
            this.lSyohi.Text = "水 量";
            this.lSyohi.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lMeter
            // 
            this.lMeter.AutoSize = true;
            this.lMeter.Location = new System.Drawing.Point(388, 38);
            this.lMeter.Name = "lMeter";
            this.lMeter.Size = new System.Drawing.Size(76, 16);
            this.lMeter.TabIndex = 78;
            this.lMeter.Text = "今回指針";
            // 
            // lkdate
            // 
            this.lkdate.AutoSize = true;
            this.lkdate.Location = new System.Drawing.Point(387, 14);
            this.lkdate.Name = "lkdate";
            this.lkdate.Size = new System.Drawing.Size(77, 16);
            this.lkdate.TabIndex = 77;
            this.lkdate.Text = "検 針 日";
            this.lkdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelRank);
            this.panel2.Controls.Add(this.btnReadData);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.btnCls);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1023, 36);
            this.panel2.TabIndex = 0;
            // 
            // labelRank
            // 
            this.labelRank.AutoSize = true;
            this.labelRank.Location = new System.Drawing.Point(609, 9);
            this.labelRank.Name = "labelRank";
            this.labelRank.Size = new System.Drawing.Size(89, 16);
            this.labelRank.TabIndex = 7;
            this.labelRank.Text = "labelRank";
            // 
            // btnReadData
            // 
            this.btnReadData.Location = new System.Drawing.Point(518, 4);
            this.btnReadData.Name = "btnReadData";
            this.btnReadData.Size = new System.Drawing.Size(84, 27);
            this.btnReadData.TabIndex = 6;
            this.btnReadData.Text = "読込";
            this.btnReadData.UseVisualStyleBackColor = true;
            this.btnReadData.Click += new System.EventHandler(this.btnReadData_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(87, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(425, 24);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // btnCls
            // 
            this.btnCls.Location = new System.Drawing.Point(4, 4);
            this.btnCls.Name = "btnCls";
            this.btnCls.Size = new System.Drawing.Size(78, 27);
            this.btnCls.TabIndex = 4;
            this.btnCls.TabStop = false;
            this.btnCls.Text = "閉じる";
            this.btnCls.UseVisualStyleBackColor = true;
            this.btnCls.Click += new System.EventHandler(this.btnCls_Click);
            // 
            // FormKensin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 682);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormKensin";
            this.Text = "FormKensin";
            this.Load += new System.EventHandler(this.FormKensin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tBxNext;
        private System.Windows.Forms.Label lnext3;
        private System.Windows.Forms.Label lnext2;
        private System.Windows.Forms.Label lnext1;
        private System.Windows.Forms.TextBox tBxKakunin;
        private System.Windows.Forms.Label lkakunin3;
        private System.Windows.Forms.Label lkakunin2;
        private System.Windows.Forms.Label lkakunin1;
        private System.Windows.Forms.Label lkakunin;
        private System.Windows.Forms.TextBox tBxNyukinPlan;
        private System.Windows.Forms.Label lNyukinPlan;
        private System.Windows.Forms.Label l30xAvg;
        private System.Windows.Forms.TextBox tBxAvgNow;
        private System.Windows.Forms.Label lAvgNow;
        private System.Windows.Forms.TextBox tBxRometer;
        private System.Windows.Forms.Label lRoMeter;
        private System.Windows.Forms.TextBox tBxAvgMax;
        private System.Windows.Forms.Label lAvgMax;
        private System.Windows.Forms.TextBox tBxAvgAvg;
        private System.Windows.Forms.Label lAvgAvg;
        private System.Windows.Forms.TextBox tBxTotalPt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tBxAddPt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tBxPrePt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnDelLast;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tBxAvg;
        private System.Windows.Forms.TextBox tBxOth4;
        private System.Windows.Forms.TextBox tBxOth3;
        private System.Windows.Forms.TextBox tBxOth2;
        private System.Windows.Forms.TextBox tBxRyokin2;
        private System.Windows.Forms.TextBox tBxRyokin;
        private System.Windows.Forms.TextBox tBxSyohi;
        private System.Windows.Forms.TextBox tBxMeter;
        private System.Windows.Forms.TextBox tBxKdate;
        private System.Windows.Forms.Label lAvg;
        private System.Windows.Forms.Label lOth4;
        private System.Windows.Forms.Label lOth3;
        private System.Windows.Forms.Label lOth2;
        private System.Windows.Forms.Label lRyokin2;
        private System.Windows.Forms.Label lRyokin;
        private System.Windows.Forms.Label lSyohi;
        private System.Windows.Forms.Label lMeter;
        private System.Windows.Forms.Label lkdate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnReadData;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnCls;
        private System.Windows.Forms.Label labelHint1;
        private System.Windows.Forms.Label labelRank;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
    }
}
