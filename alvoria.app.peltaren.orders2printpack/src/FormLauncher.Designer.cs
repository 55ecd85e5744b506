namespace alvoria.app.peltaren.orders2printpack
{
	partial class FormLauncher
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLauncher));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.butFormBatch = new System.Windows.Forms.Button();
			this.butProductEdit = new System.Windows.Forms.Button();
			this.butResetCfg = new System.Windows.Forms.Button();
			this.butLabelPrint = new System.Windows.Forms.Button();
			this.lVersion = new System.Windows.Forms.Label();
			this.butEditCfg = new System.Windows.Forms.Button();
			this.butDigitalDataSend = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = alvoria.app.peltaren.orders2printpack.Properties.Resources.logo;
			this.pictureBox1.Location = new System.Drawing.Point(10, 9);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(183, 84);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// butFormBatch
			// 
			this.butFormBatch.Location = new System.Drawing.Point(209, 9);
			this.butFormBatch.Name = "butFormBatch";
			this.butFormBatch.Size = new System.Drawing.Size(253, 27);
			this.butFormBatch.TabIndex = 2;
			this.butFormBatch.Text = "Příprava dávky pro Tiskovou službu";
			this.butFormBatch.UseVisualStyleBackColor = true;
			this.butFormBatch.Click += new System.EventHandler(this.butFormBatch_Click);
			// 
			// butProductEdit
			// 
			this.butProductEdit.Location = new System.Drawing.Point(209, 76);
			this.butProductEdit.Name = "butProductEdit";
			this.butProductEdit.Size = new System.Drawing.Size(253, 27);
			this.butProductEdit.TabIndex = 3;
			this.butProductEdit.Text = "Příprava Produktů";
			this.butProductEdit.UseVisualStyleBackColor = true;
			this.butProductEdit.Click += new System.EventHandler(this.butProductEdit_Click);
			// 
			// butResetCfg
			// 
			this.butResetCfg.Location = new System.Drawing.Point(390, 150);
			this.butResetCfg.Name = "butResetCfg";
			this.butResetCfg.Size = new System.Drawing.Size(72, 25);
			this.butResetCfg.TabIndex = 4;
			this.butResetCfg.Text = "Reset CFG";
			this.butResetCfg.UseVisualStyleBackColor = true;
			this.butResetCfg.Click += new System.EventHandler(this.butResetCfg_Click);
			// 
			// butLabelPrint
			// 
			this.butLabelPrint.Location = new System.Drawing.Point(209, 109);
			this.butLabelPrint.Name = "butLabelPrint";
			this.butLabelPrint.Size = new System.Drawing.Size(253, 27);
			this.butLabelPrint.TabIndex = 5;
			this.butLabelPrint.Text = "Tisk štítků";
			this.butLabelPrint.UseVisualStyleBackColor = true;
			this.butLabelPrint.Click += new System.EventHandler(this.butLabelPrint_Click);
			// 
			// lVersion
			// 
			this.lVersion.AutoSize = true;
			this.lVersion.Location = new System.Drawing.Point(10, 175);
			this.lVersion.Name = "lVersion";
			this.lVersion.Size = new System.Drawing.Size(70, 15);
			this.lVersion.TabIndex = 6;
			this.lVersion.Text = "App.Version";
			// 
			// butEditCfg
			// 
			this.butEditCfg.Location = new System.Drawing.Point(312, 150);
			this.butEditCfg.Name = "butEditCfg";
			this.butEditCfg.Size = new System.Drawing.Size(72, 25);
			this.butEditCfg.TabIndex = 7;
			this.butEditCfg.Text = "Edit CFG";
			this.butEditCfg.UseVisualStyleBackColor = true;
			this.butEditCfg.Click += new System.EventHandler(this.butEditCfg_Click);
			// 
			// butDigitalDataSend
			// 
			this.butDigitalDataSend.Location = new System.Drawing.Point(209, 43);
			this.butDigitalDataSend.Name = "butDigitalDataSend";
			this.butDigitalDataSend.Size = new System.Drawing.Size(253, 27);
			this.butDigitalDataSend.TabIndex = 8;
			this.butDigitalDataSend.Text = "Odeslání digitálních dat";
			this.butDigitalDataSend.UseVisualStyleBackColor = true;
			this.butDigitalDataSend.Click += new System.EventHandler(this.butDigitalDataSend_Click);
			// 
			// FormLauncher
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(479, 199);
			this.Controls.Add(this.butDigitalDataSend);
			this.Controls.Add(this.butEditCfg);
			this.Controls.Add(this.lVersion);
			this.Controls.Add(this.butLabelPrint);
			this.Controls.Add(this.butResetCfg);
			this.Controls.Add(this.butProductEdit);
			this.Controls.Add(this.butFormBatch);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.MaximizeBox = false;
			this.Name = "FormLauncher";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FormLauncher";
			this.Load += new System.EventHandler(this.FormLauncher_Load);
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button butFormBatch;
		private System.Windows.Forms.Button butProductEdit;
		private System.Windows.Forms.Button butResetCfg;
		private System.Windows.Forms.Button butLabelPrint;
		private System.Windows.Forms.Label lVersion;
		private System.Windows.Forms.Button butEditCfg;
		private System.Windows.Forms.Button butDigitalDataSend;
	}
}
