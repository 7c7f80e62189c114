namespace csSuido
{
    partial class FormRateMenu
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
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.colRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJuen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSisya = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKihon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTyosei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRateAry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTanka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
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
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(140, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 29);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "料金種別";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRank,
            this.colName,
            this.colJuen,
            this.colSisya,
            this.colKihon,
            this.colDate,
            this.colTyosei});
            this.dataGridView1.Location = new System.Drawing.Point(23, 76);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(740, 200);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            // 
            // colRank
            // 
            this.colRank.HeaderText = "番号";
            this.colRank.Name = "colRank";
            this.colRank.Width = 60;
            // 
            // colName
            // 
            this.colName.HeaderText = "料金種別";
            this.colName.Name = "colName";
            this.colName.Width = 140;
            // 
            // colJuen
            // 
            this.colJuen.HeaderText = "十円単位";
            this.colJuen.Name = "colJuen";
            this.colJuen.Width = 90;
            // 
            // colSisya
            // 
            this.colSisya.HeaderText = "四捨五入";
            this.colSisya.Name = "colSisya";
            this.colSisya.Width = 90;
            // 
            // colKihon
            // 
            this.colKihon.HeaderText = "基本料金";
            this.colKihon.Name = "colKihon";
            this.colKihon.Width = 100;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "改定年月日";
            this.colDate.Name = "colDate";
            this.colDate.Width = 120;
            // 
            // colTyosei
            // 
            this.colTyosei.Name = "colTyosei";
            this.colTyosei.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 290);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "選んだ料金種別の段階（上限の使用量 -1 は上限なし）";
            // 
            // dataGridView2
            // 
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colRateAry,
            this.colTanka});
            this.dataGridView2.Location = new System.Drawing.Point(23, 310);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(400, 220);
            this.dataGridView2.TabIndex = 5;
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "順";
            this.colIndex.Name = "colIndex";
            this.colIndex.Width = 60;
            // 
            // colRateAry
            // 
            this.colRateAry.HeaderText = "上限の使用量";
            this.colRateAry.Name = "colRateAry";
            this.colRateAry.Width = 120;
            // 
            // colTanka
            // 
            this.colTanka.HeaderText = "単価";
            this.colTanka.Name = "colTanka";
            this.colTanka.Width = 100;
            // 
            // FormRateMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 550);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView2);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormRateMenu";
            this.Text = "水道料金改定";
            this.Load += new System.EventHandler(this.FormRateMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected System.Windows.Forms.Button btnClose;
        protected System.Windows.Forms.Button btnSave;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.DataGridView dataGridView1;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.DataGridView dataGridView2;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colRank;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colJuen;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colSisya;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colKihon;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colTyosei;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colRateAry;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colTanka;
    }
}
