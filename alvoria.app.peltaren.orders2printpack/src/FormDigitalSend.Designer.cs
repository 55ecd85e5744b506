namespace alvoria.app.peltaren.orders2printpack
{
	partial class FormDigitalSend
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
			this.butStorageDir = new System.Windows.Forms.Button();
			this.tbStorageDir = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbSubject = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbBody = new System.Windows.Forms.TextBox();
			this.lvItems = new System.Windows.Forms.ListView();
			this.colEmail = new System.Windows.Forms.ColumnHeader();
			this.colFileCount = new System.Windows.Forms.ColumnHeader();
			this.colTotalFileSize = new System.Windows.Forms.ColumnHeader();
			this.colState = new System.Windows.Forms.ColumnHeader();
			this.colOrders = new System.Windows.Forms.ColumnHeader();
			this.tbMessages = new System.Windows.Forms.TextBox();
			this.butPrepare = new System.Windows.Forms.Button();
			this.butSend = new System.Windows.Forms.Button();
			this.butReset = new System.Windows.Forms.Button();
			this.butClose = new System.Windows.Forms.Button();
			this.dlgOpenCsv = new System.Windows.Forms.OpenFileDialog();
			this.dlgSourceDir = new System.Windows.Forms.FolderBrowserDialog();
			this.dlgStorageDir = new System.Windows.Forms.FolderBrowserDialog();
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
			this.tbCsvPath.ReadOnly = true;
			this.tbCsvPath.Location = new System.Drawing.Point(178, 14);
			this.tbCsvPath.Name = "tbCsvPath";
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
			this.tbSourceDir.ReadOnly = true;
			this.tbSourceDir.Location = new System.Drawing.Point(178, 47);
			this.tbSourceDir.Name = "tbSourceDir";
			this.tbSourceDir.Size = new System.Drawing.Size(600, 23);
			this.tbSourceDir.TabIndex = 3;
			// 
			// butStorageDir
			// 
			this.butStorageDir.Location = new System.Drawing.Point(12, 78);
			this.butStorageDir.Name = "butStorageDir";
			this.butStorageDir.Size = new System.Drawing.Size(160, 27);
			this.butStorageDir.TabIndex = 4;
			this.butStorageDir.Text = "3. Úložiště";
			this.butStorageDir.UseVisualStyleBackColor = true;
			this.butStorageDir.Click += new System.EventHandler(this.butStorageDir_Click);
			// 
			// tbStorageDir
			// 
			this.tbStorageDir.ReadOnly = true;
			this.tbStorageDir.Location = new System.Drawing.Point(178, 80);
			this.tbStorageDir.Name = "tbStorageDir";
			this.tbStorageDir.Size = new System.Drawing.Size(600, 23);
			this.tbStorageDir.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 114);
			this.label1.Name = "label1";
			this.label1.TabIndex = 6;
			this.label1.Text = "Předmět e-mailu";
			// 
			// tbSubject
			// 
			this.tbSubject.Location = new System.Drawing.Point(12, 132);
			this.tbSubject.Name = "tbSubject";
			this.tbSubject.Size = new System.Drawing.Size(766, 23);
			this.tbSubject.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 160);
			this.label2.Name = "label2";
			this.label2.TabIndex = 8;
			this.label2.Text = "Text e-mailu (odkaz ke stažení se připojí na konec)";
			// 
			// tbBody
			// 
			this.tbBody.Multiline = true;
			this.tbBody.Location = new System.Drawing.Point(12, 178);
			this.tbBody.Name = "tbBody";
			this.tbBody.Size = new System.Drawing.Size(766, 60);
			this.tbBody.TabIndex = 9;
			// 
			// lvItems
			// 
			this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.colEmail,
			this.colFileCount,
			this.colTotalFileSize,
			this.colState,
			this.colOrders});
			this.lvItems.FullRowSelect = true;
			this.lvItems.GridLines = true;
			this.lvItems.HideSelection = false;
			this.lvItems.Location = new System.Drawing.Point(12, 244);
			this.lvItems.Name = "lvItems";
			this.lvItems.Size = new System.Drawing.Size(766, 200);
			this.lvItems.TabIndex = 10;
			this.lvItems.UseCompatibleStateImageBehavior = false;
			this.lvItems.View = System.Windows.Forms.View.Details;
			this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
			// 
			// colEmail
			// 
			this.colEmail.Text = "E-mail";
			// 
			// colFileCount
			// 
			this.colFileCount.Tag = "FileCount";
			this.colFileCount.Text = "Souborů";
			// 
			// colTotalFileSize
			// 
			this.colTotalFileSize.Tag = "TotalFileSize";
			this.colTotalFileSize.Text = "Velikost";
			// 
			// colState
			// 
			this.colState.Text = "Stav";
			// 
			// colOrders
			// 
			this.colOrders.Text = "Objednávky";
			// 
			// tbMessages
			// 
			this.tbMessages.Multiline = true;
			this.tbMessages.ReadOnly = true;
			this.tbMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbMessages.Location = new System.Drawing.Point(12, 450);
			this.tbMessages.Name = "tbMessages";
			this.tbMessages.Size = new System.Drawing.Size(766, 60);
			this.tbMessages.TabIndex = 11;
			// 
			// butPrepare
			// 
			this.butPrepare.Location = new System.Drawing.Point(12, 520);
			this.butPrepare.Name = "butPrepare";
			this.butPrepare.Size = new System.Drawing.Size(99, 29);
			this.butPrepare.TabIndex = 12;
			this.butPrepare.Text = "Připravit";
			this.butPrepare.UseVisualStyleBackColor = true;
			this.butPrepare.Click += new System.EventHandler(this.butPrepare_Click);
			// 
			// butSend
			// 
			this.butSend.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.butSend.Location = new System.Drawing.Point(117, 520);
			this.butSend.Name = "butSend";
			this.butSend.Size = new System.Drawing.Size(99, 29);
			this.butSend.TabIndex = 13;
			this.butSend.Text = "Odeslat";
			this.butSend.UseVisualStyleBackColor = false;
			this.butSend.Click += new System.EventHandler(this.butSend_Click);
			// 
			// butReset
			// 
			this.butReset.Location = new System.Drawing.Point(222, 520);
			this.butReset.Name = "butReset";
			this.butReset.Size = new System.Drawing.Size(99, 29);
			this.butReset.TabIndex = 14;
			this.butReset.Text = "Reset";
			this.butReset.UseVisualStyleBackColor = true;
			this.butReset.Click += new System.EventHandler(this.butReset_Click);
			// 
			// butClose
			// 
			this.butClose.Location = new System.Drawing.Point(679, 520);
			this.butClose.Name = "butClose";
			this.butClose.Size = new System.Drawing.Size(99, 29);
			this.butClose.TabIndex = 15;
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
			// dlgStorageDir
			// 
			this.dlgStorageDir.Description = "Úložiště digitálních dat (metadata.json)";
			// 
			// FormDigitalSend
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(790, 561);
			this.Controls.Add(this.butClose);
			this.Controls.Add(this.butReset);
			this.Controls.Add(this.butSend);
			this.Controls.Add(this.butPrepare);
			this.Controls.Add(this.tbMessages);
			this.Controls.Add(this.lvItems);
			this.Controls.Add(this.tbBody);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbSubject);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbStorageDir);
			this.Controls.Add(this.butStorageDir);
			this.Controls.Add(this.tbSourceDir);
			this.Controls.Add(this.butSourceDir);
			this.Controls.Add(this.tbCsvPath);
			this.Controls.Add(this.butOpenCsv);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FormDigitalSend";
			this.Text = "Odeslání digitálních dat";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button butOpenCsv;
		private System.Windows.Forms.TextBox tbCsvPath;
		private System.Windows.Forms.Button butSourceDir;
		private System.Windows.Forms.TextBox tbSourceDir;
		private System.Windows.Forms.Button butStorageDir;
		private System.Windows.Forms.TextBox tbStorageDir;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbSubject;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbBody;
		private System.Windows.Forms.ListView lvItems;
		private System.Windows.Forms.ColumnHeader colEmail;
		private System.Windows.Forms.ColumnHeader colFileCount;
		private System.Windows.Forms.ColumnHeader colTotalFileSize;
		private System.Windows.Forms.ColumnHeader colState;
		private System.Windows.Forms.ColumnHeader colOrders;
		private System.Windows.Forms.TextBox tbMessages;
		private System.Windows.Forms.Button butPrepare;
		private System.Windows.Forms.Button butSend;
		private System.Windows.Forms.Button butReset;
		private System.Windows.Forms.Button butClose;
		private System.Windows.Forms.OpenFileDialog dlgOpenCsv;
		private System.Windows.Forms.FolderBrowserDialog dlgSourceDir;
		private System.Windows.Forms.FolderBrowserDialog dlgStorageDir;
	}
}
