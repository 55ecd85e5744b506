namespace alvoria.app.peltaren.orders2printpack
{
	partial class FormBatch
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
			this.butOpenCsv = new System.Windows.Forms.Button();
			this.tbCsvPath = new System.Windows.Forms.TextBox();
			this.butSourceDir = new System.Windows.Forms.Button();
			this.tbSourceDir = new System.Windows.Forms.TextBox();
			this.butOutputDir = new System.Windows.Forms.Button();
			this.tbOutputDir = new System.Windows.Forms.TextBox();
			this.lvBatch = new System.Windows.Forms.ListView();
			this.colOrderNo = new System.Windows.Forms.ColumnHeader();
			this.colEmail = new System.Windows.Forms.ColumnHeader();
			this.colProdCat = new System.Windows.Forms.ColumnHeader();
			this.colProdName = new System.Windows.Forms.ColumnHeader();
			this.colProdVarType = new System.Windows.Forms.ColumnHeader();
			this.colQty = new System.Windows.Forms.ColumnHeader();
			this.colSource = new System.Windows.Forms.ColumnHeader();
			this.butSettings = new System.Windows.Forms.Button();
			this.butGenerate = new System.Windows.Forms.Button();
			this.butProtocol = new System.Windows.Forms.Button();
			this.butClose = new System.Windows.Forms.Button();
			this.dlgOpenCsv = new System.Windows.Forms.OpenFileDialog();
			this.dlgSourceDir = new System.Windows.Forms.FolderBrowserDialog();
			this.dlgOutputDir = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// butOpenCsv
			// 
			this.butOpenCsv.Location = new System.Drawing.Point(12, 12);
			this.butOpenCsv.Name = "butOpenCsv";
			this.butOpenCsv.Size = new System.Drawing.Size(160, 27);
			this.butOpenCsv.TabIndex = 0;
			this.butOpenCsv.Text = "1. Objednávky CSV";
			this.butOpenCsv.UseVisualStyleBackColor = true;
			this.butOpenCsv.Click += new System.EventHandler(this.butOpenCsv_Click);
			// 
			// tbCsvPath
			// 
			this.tbCsvPath.Location = new System.Drawing.Point(178, 14);
			this.tbCsvPath.Name = "tbCsvPath";
			this.tbCsvPath.ReadOnly = true;
			this.tbCsvPath.Size = new System.Drawing.Size(600, 23);
			this.tbCsvPath.TabIndex = 1;
			// 
			// butSourceDir
			// 
			this.butSourceDir.Location = new System.Drawing.Point(12, 45);
			this.butSourceDir.Name = "butSourceDir";
			this.butSourceDir.Size = new System.Drawing.Size(160, 27);
			this.butSourceDir.TabIndex = 2;
			this.butSourceDir.Text = "2. Zdrojový adresář";
			this.butSourceDir.UseVisualStyleBackColor = true;
			this.butSourceDir.Click += new System.EventHandler(this.butSourceDir_Click);
			// 
			// tbSourceDir
			// 
			this.tbSourceDir.Location = new System.Drawing.Point(178, 47);
			this.tbSourceDir.Name = "tbSourceDir";
			this.tbSourceDir.ReadOnly = true;
			this.tbSourceDir.Size = new System.Drawing.Size(600, 23);
			this.tbSourceDir.TabIndex = 3;
			// 
			// butOutputDir
			// 
			this.butOutputDir.Location = new System.Drawing.Point(12, 78);
			this.butOutputDir.Name = "butOutputDir";
			this.butOutputDir.Size = new System.Drawing.Size(160, 27);
			this.butOutputDir.TabIndex = 4;
			this.butOutputDir.Text = "3. Výstupní adresář";
			this.butOutputDir.UseVisualStyleBackColor = true;
			this.butOutputDir.Click += new System.EventHandler(this.butOutputDir_Click);
			// 
			// tbOutputDir
			// 
			this.tbOutputDir.Location = new System.Drawing.Point(178, 80);
			this.tbOutputDir.Name = "tbOutputDir";
			this.tbOutputDir.ReadOnly = true;
			this.tbOutputDir.Size = new System.Drawing.Size(600, 23);
			this.tbOutputDir.TabIndex = 5;
			// 
			// lvBatch
			// 
			this.lvBatch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colOrderNo,
			this.colEmail,
			this.colProdCat,
			this.colProdName,
			this.colProdVarType,
			this.colQty,
			this.colSource});
			this.lvBatch.FullRowSelect = true;
			this.lvBatch.GridLines = true;
			this.lvBatch.HideSelection = false;
			this.lvBatch.Location = new System.Drawing.Point(12, 111);
			this.lvBatch.Name = "lvBatch";
			this.lvBatch.Size = new System.Drawing.Size(766, 300);
			this.lvBatch.TabIndex = 6;
			this.lvBatch.UseCompatibleStateImageBehavior = false;
			this.lvBatch.View = System.Windows.Forms.View.Details;
			// 
			// colOrderNo
			// 
			this.colOrderNo.Tag = "OrderNo";
			this.colOrderNo.Text = "Objednávka";
			// 
			// colEmail
			// 
			this.colEmail.Tag = "Email";
			this.colEmail.Text = "E-mail";
			// 
			// colProdCat
			// 
			this.colProdCat.Tag = "ProdCat";
			this.colProdCat.Text = "Kategorie";
			// 
			// colProdName
			// 
			this.colProdName.Tag = "ProdName";
			this.colProdName.Text = "Produkt";
			// 
			// colProdVarType
			// 
			this.colProdVarType.Tag = "ProdVarType";
			this.colProdVarType.Text = "Formát";
			// 
			// colQty
			// 
			this.colQty.Tag = "Qty";
			this.colQty.Text = "Počet";
			// 
			// colSource
			// 
			this.colSource.Tag = "Source";
			this.colSource.Text = "Zdrojový soubor";
			// 
			// butSettings
			// 
			this.butSettings.Location = new System.Drawing.Point(12, 420);
			this.butSettings.Name = "butSettings";
			this.butSettings.Size = new System.Drawing.Size(99, 29);
			this.butSettings.TabIndex = 7;
			this.butSettings.Text = "Nastavení";
			this.butSettings.UseVisualStyleBackColor = true;
			this.butSettings.Click += new System.EventHandler(this.butSettings_Click);
			// 
			// butGenerate
			// 
			this.butGenerate.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.butGenerate.Location = new System.Drawing.Point(117, 420);
			this.butGenerate.Name = "butGenerate";
			this.butGenerate.Size = new System.Drawing.Size(99, 29);
			this.butGenerate.TabIndex = 8;
			this.butGenerate.Text = "Generuj";
			this.butGenerate.UseVisualStyleBackColor = false;
			this.butGenerate.Click += new System.EventHandler(this.butGenerate_Click);
			// 
			// butProtocol
			// 
			this.butProtocol.Location = new System.Drawing.Point(222, 420);
			this.butProtocol.Name = "butProtocol";
			this.butProtocol.Size = new System.Drawing.Size(99, 29);
			this.butProtocol.TabIndex = 9;
			this.butProtocol.Text = "Protokol";
			this.butProtocol.UseVisualStyleBackColor = true;
			this.butProtocol.Click += new System.EventHandler(this.butProtocol_Click);
			// 
			// butClose
			// 
			this.butClose.Location = new System.Drawing.Point(679, 420);
			this.butClose.Name = "butClose";
			this.butClose.Size = new System.Drawing.Size(99, 29);
			this.butClose.TabIndex = 10;
			this.butClose.Text = "Zavřít";
			this.butClose.UseVisualStyleBackColor = true;
			this.butClose.Click += new System.EventHandler(this.butClose_Click);
			// 
			// dlgOpenCsv
			// 
			this.dlgOpenCsv.Filter = "CSV files|*.csv";
			this.dlgOpenCsv.Title = "Otevři CSV soubor s objednávkami";
			// 
			// dlgSourceDir
			// 
			this.dlgSourceDir.Description = "Zdrojový adresář s originály fotografií";
			// 
			// dlgOutputDir
			// 
			this.dlgOutputDir.Description = "Výstupní adresář dávky pro Tiskovou službu";
			// 
			// FormBatch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(790, 461);
			this.Controls.Add(this.butClose);
			this.Controls.Add(this.butProtocol);
			this.Controls.Add(this.butGenerate);
			this.Controls.Add(this.butSettings);
			this.Controls.Add(this.lvBatch);
			this.Controls.Add(this.tbOutputDir);
			this.Controls.Add(this.butOutputDir);
			this.Controls.Add(this.tbSourceDir);
			this.Controls.Add(this.butSourceDir);
			this.Controls.Add(this.tbCsvPath);
			this.Controls.Add(this.butOpenCsv);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormBatch";
			this.Text = "Příprava dávky pro Tiskovou službu";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button butOpenCsv;
		private System.Windows.Forms.TextBox tbCsvPath;
		private System.Windows.Forms.Button butSourceDir;
		private System.Windows.Forms.TextBox tbSourceDir;
		private System.Windows.Forms.Button butOutputDir;
		private System.Windows.Forms.TextBox tbOutputDir;
		private System.Windows.Forms.ListView lvBatch;
		private System.Windows.Forms.ColumnHeader colOrderNo;
		private System.Windows.Forms.ColumnHeader colEmail;
		private System.Windows.Forms.ColumnHeader colProdCat;
		private System.Windows.Forms.ColumnHeader colProdName;
		private System.Windows.Forms.ColumnHeader colProdVarType;
		private System.Windows.Forms.ColumnHeader colQty;
		private System.Windows.Forms.ColumnHeader colSource;
		private System.Windows.Forms.Button butSettings;
		private System.Windows.Forms.Button butGenerate;
		private System.Windows.Forms.Button butProtocol;
		private System.Windows.Forms.Button butClose;
		private System.Windows.Forms.OpenFileDialog dlgOpenCsv;
		private System.Windows.Forms.FolderBrowserDialog dlgSourceDir;
		private System.Windows.Forms.FolderBrowserDialog dlgOutputDir;
	}
}
