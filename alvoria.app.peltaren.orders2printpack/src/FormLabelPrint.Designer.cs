namespace alvoria.app.peltaren.orders2printpack
{
	partial class FormLabelPrint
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLabelPrint));
			this.butOpenCsv = new System.Windows.Forms.Button();
			this.butOpenXls = new System.Windows.Forms.Button();
			this.butGenerate = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tbCsvPath = new System.Windows.Forms.TextBox();
			this.tbXlsxPath = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.butConfig = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lParRow = new System.Windows.Forms.Label();
			this.lParCol = new System.Windows.Forms.Label();
			this.lParCount = new System.Windows.Forms.Label();
			this.butClose = new System.Windows.Forms.Button();
			this.dlgOpenCsv = new System.Windows.Forms.OpenFileDialog();
			this.dlgSaveXls = new System.Windows.Forms.SaveFileDialog();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// butOpenCsv
			// 
			this.butOpenCsv.Location = new System.Drawing.Point(12, 12);
			this.butOpenCsv.Name = "butOpenCsv";
			this.butOpenCsv.Size = new System.Drawing.Size(142, 47);
			this.butOpenCsv.TabIndex = 0;
			this.butOpenCsv.Text = "1. Otevři CSV soubor";
			this.butOpenCsv.UseVisualStyleBackColor = true;
			this.butOpenCsv.Click += new System.EventHandler(this.butOpenCsv_Click);
			// 
			// butOpenXls
			// 
			this.butOpenXls.Location = new System.Drawing.Point(160, 12);
			this.butOpenXls.Name = "butOpenXls";
			this.butOpenXls.Size = new System.Drawing.Size(142, 47);
			this.butOpenXls.TabIndex = 1;
			this.butOpenXls.Text = "2. Výstupní XSLX soubor";
			this.butOpenXls.UseVisualStyleBackColor = true;
			this.butOpenXls.Click += new System.EventHandler(this.butOpenXls_Click);
			// 
			// butGenerate
			// 
			this.butGenerate.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.butGenerate.Location = new System.Drawing.Point(308, 12);
			this.butGenerate.Name = "butGenerate";
			this.butGenerate.Size = new System.Drawing.Size(142, 47);
			this.butGenerate.TabIndex = 2;
			this.butGenerate.Text = "3. Generuj";
			this.butGenerate.UseVisualStyleBackColor = false;
			this.butGenerate.Click += new System.EventHandler(this.butGenerate_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 62);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(87, 15);
			this.label1.TabIndex = 3;
			this.label1.Text = "Vstupní soubor";
			// 
			// tbCsvPath
			// 
			this.tbCsvPath.Location = new System.Drawing.Point(14, 80);
			this.tbCsvPath.Name = "tbCsvPath";
			this.tbCsvPath.Size = new System.Drawing.Size(436, 23);
			this.tbCsvPath.TabIndex = 4;
			// 
			// tbXlsxPath
			// 
			this.tbXlsxPath.Location = new System.Drawing.Point(14, 125);
			this.tbXlsxPath.Name = "tbXlsxPath";
			this.tbXlsxPath.Size = new System.Drawing.Size(436, 23);
			this.tbXlsxPath.TabIndex = 6;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 107);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(93, 15);
			this.label2.TabIndex = 5;
			this.label2.Text = "Výstupní soubor";
			// 
			// butConfig
			// 
			this.butConfig.Location = new System.Drawing.Point(351, 162);
			this.butConfig.Name = "butConfig";
			this.butConfig.Size = new System.Drawing.Size(99, 29);
			this.butConfig.TabIndex = 7;
			this.butConfig.Text = "Konfigurace";
			this.butConfig.UseVisualStyleBackColor = true;
			this.butConfig.Click += new System.EventHandler(this.butConfig_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lParRow);
			this.groupBox1.Controls.Add(this.lParCol);
			this.groupBox1.Controls.Add(this.lParCount);
			this.groupBox1.Location = new System.Drawing.Point(12, 154);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 134);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Parametry";
			// 
			// lParRow
			// 
			this.lParRow.AutoSize = true;
			this.lParRow.Location = new System.Drawing.Point(15, 52);
			this.lParRow.Name = "lParRow";
			this.lParRow.Size = new System.Drawing.Size(131, 15);
			this.lParRow.TabIndex = 2;
			this.lParRow.Text = "Štítků řádků na stránku:";
			// 
			// lParCol
			// 
			this.lParCol.AutoSize = true;
			this.lParCol.Location = new System.Drawing.Point(15, 37);
			this.lParCol.Name = "lParCol";
			this.lParCol.Size = new System.Drawing.Size(96, 15);
			this.lParCol.TabIndex = 1;
			this.lParCol.Text = "Štítků ve sloupci:";
			// 
			// lParCount
			// 
			this.lParCount.AutoSize = true;
			this.lParCount.Location = new System.Drawing.Point(15, 22);
			this.lParCount.Name = "lParCount";
			this.lParCount.Size = new System.Drawing.Size(92, 15);
			this.lParCount.TabIndex = 0;
			this.lParCount.Text = "Štítků/záznamů:";
			// 
			// butClose
			// 
			this.butClose.Location = new System.Drawing.Point(351, 259);
			this.butClose.Name = "butClose";
			this.butClose.Size = new System.Drawing.Size(99, 29);
			this.butClose.TabIndex = 9;
			this.butClose.Text = "Zavřít";
			this.butClose.UseVisualStyleBackColor = true;
			this.butClose.Click += new System.EventHandler(this.butClose_Click);
			// 
			// dlgOpenCsv
			// 
			this.dlgOpenCsv.Filter = "CSV files|*.csv";
			this.dlgOpenCsv.Title = "Otevři CSV soubor s daty pro štítky";
			// 
			// dlgSaveXls
			// 
			this.dlgSaveXls.Filter = "Xlsx Excel soubor|*.xlsx";
			this.dlgSaveXls.Title = "Vyber výstupní soubor Xlsx štítků";
			// 
			// FormLabelPrint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(465, 309);
			this.Controls.Add(this.butClose);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.butConfig);
			this.Controls.Add(this.tbXlsxPath);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbCsvPath);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.butGenerate);
			this.Controls.Add(this.butOpenXls);
			this.Controls.Add(this.butOpenCsv);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLabelPrint";
			this.Text = "Tisk štítků";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button butOpenCsv;
		private System.Windows.Forms.Button butOpenXls;
		private System.Windows.Forms.Button butGenerate;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbCsvPath;
		private System.Windows.Forms.TextBox tbXlsxPath;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button butConfig;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lParRow;
		private System.Windows.Forms.Label lParCol;
		private System.Windows.Forms.Label lParCount;
		private System.Windows.Forms.Button butClose;
		private System.Windows.Forms.OpenFileDialog dlgOpenCsv;
		private System.Windows.Forms.SaveFileDialog dlgSaveXls;
	}
}
