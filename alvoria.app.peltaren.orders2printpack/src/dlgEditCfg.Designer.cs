namespace alvoria.app.peltaren.orders2printpack
{
    partial class dlgEditCfg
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
            butCancel = new System.Windows.Forms.Button();
            butOk = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            tbVariants = new System.Windows.Forms.TextBox();
            tbCategories = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            tbOrderNo = new System.Windows.Forms.TextBox();
            tbProductCat = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            tbUri = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            tbQuantity = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            tbProductFormat = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            tbProductName = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            tbCSVDelimiter = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            tbEmail = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            tbFormatDigital = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            tbTssApiKey = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            tbTssChunkSize = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            tbTssUrl = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // butCancel
            // 
            butCancel.Location = new System.Drawing.Point(392, 532);
            butCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            butCancel.Name = "butCancel";
            butCancel.Size = new System.Drawing.Size(82, 22);
            butCancel.TabIndex = 3;
            butCancel.Text = "Zrušit";
            butCancel.UseVisualStyleBackColor = true;
            butCancel.Click += butCancel_Click;
            // 
            // butOk
            // 
            butOk.Location = new System.Drawing.Point(12, 532);
            butOk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            butOk.Name = "butOk";
            butOk.Size = new System.Drawing.Size(82, 22);
            butOk.TabIndex = 2;
            butOk.Text = "Ok";
            butOk.UseVisualStyleBackColor = true;
            butOk.Click += butOk_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(14, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(119, 15);
            label1.TabIndex = 4;
            label1.Text = "RAW hodnoty variant";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(14, 104);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(129, 15);
            label2.TabIndex = 5;
            label2.Text = "RAW hodnoty kategorií";
            // 
            // tbVariants
            // 
            tbVariants.Location = new System.Drawing.Point(19, 27);
            tbVariants.Multiline = true;
            tbVariants.Name = "tbVariants";
            tbVariants.Size = new System.Drawing.Size(455, 70);
            tbVariants.TabIndex = 6;
            // 
            // tbCategories
            // 
            tbCategories.Location = new System.Drawing.Point(19, 122);
            tbCategories.Multiline = true;
            tbCategories.Name = "tbCategories";
            tbCategories.Size = new System.Drawing.Size(455, 70);
            tbCategories.TabIndex = 7;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(14, 195);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(120, 15);
            label3.TabIndex = 8;
            label3.Text = "Mapování Batch CSV:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(19, 210);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 15);
            label4.TabIndex = 9;
            label4.Text = "OrderNo";
            // 
            // tbOrderNo
            // 
            tbOrderNo.Location = new System.Drawing.Point(20, 228);
            tbOrderNo.Name = "tbOrderNo";
            tbOrderNo.Size = new System.Drawing.Size(100, 23);
            tbOrderNo.TabIndex = 10;
            // 
            // tbProductCat
            // 
            tbProductCat.Location = new System.Drawing.Point(126, 228);
            tbProductCat.Name = "tbProductCat";
            tbProductCat.Size = new System.Drawing.Size(100, 23);
            tbProductCat.TabIndex = 12;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(125, 210);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(67, 15);
            label5.TabIndex = 11;
            label5.Text = "ProductCat";
            // 
            // tbUri
            // 
            tbUri.Location = new System.Drawing.Point(232, 228);
            tbUri.Name = "tbUri";
            tbUri.Size = new System.Drawing.Size(100, 23);
            tbUri.TabIndex = 14;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(231, 210);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(22, 15);
            label6.TabIndex = 13;
            label6.Text = "Uri";
            // 
            // tbQuantity
            // 
            tbQuantity.Location = new System.Drawing.Point(338, 228);
            tbQuantity.Name = "tbQuantity";
            tbQuantity.Size = new System.Drawing.Size(100, 23);
            tbQuantity.TabIndex = 16;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(337, 210);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 15);
            label7.TabIndex = 15;
            label7.Text = "Quantity";
            // 
            // tbProductFormat
            // 
            tbProductFormat.Location = new System.Drawing.Point(20, 282);
            tbProductFormat.Name = "tbProductFormat";
            tbProductFormat.Size = new System.Drawing.Size(100, 23);
            tbProductFormat.TabIndex = 18;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(19, 264);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(87, 15);
            label8.TabIndex = 17;
            label8.Text = "ProductFormat";
            // 
            // tbProductName
            // 
            tbProductName.Location = new System.Drawing.Point(126, 282);
            tbProductName.Name = "tbProductName";
            tbProductName.Size = new System.Drawing.Size(100, 23);
            tbProductName.TabIndex = 20;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(125, 264);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(81, 15);
            label9.TabIndex = 19;
            label9.Text = "ProductName";
            // 
            // tbCSVDelimiter
            // 
            tbCSVDelimiter.Location = new System.Drawing.Point(337, 282);
            tbCSVDelimiter.Name = "tbCSVDelimiter";
            tbCSVDelimiter.Size = new System.Drawing.Size(100, 23);
            tbCSVDelimiter.TabIndex = 22;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(336, 264);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(79, 15);
            label10.TabIndex = 21;
            label10.Text = "CSV Delimiter";
            // 
            // tbEmail
            // 
            tbEmail.Location = new System.Drawing.Point(232, 282);
            tbEmail.Name = "tbEmail";
            tbEmail.Size = new System.Drawing.Size(100, 23);
            tbEmail.TabIndex = 24;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(231, 264);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(36, 15);
            label11.TabIndex = 23;
            label11.Text = "Email";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(19, 459);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(48, 15);
            label12.TabIndex = 25;
            label12.Text = "Ostatní:";
            // 
            // tbFormatDigital
            // 
            tbFormatDigital.Location = new System.Drawing.Point(20, 492);
            tbFormatDigital.Name = "tbFormatDigital";
            tbFormatDigital.Size = new System.Drawing.Size(100, 23);
            tbFormatDigital.TabIndex = 27;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(19, 474);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(95, 15);
            label13.TabIndex = 26;
            label13.Text = "Formát: Digitální";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(19, 323);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(171, 15);
            label14.TabIndex = 28;
            label14.Text = "Zpracování digitálního obsahu:";
            // 
            // tbTssApiKey
            // 
            tbTssApiKey.Location = new System.Drawing.Point(20, 367);
            tbTssApiKey.Name = "tbTssApiKey";
            tbTssApiKey.Size = new System.Drawing.Size(312, 23);
            tbTssApiKey.TabIndex = 30;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(19, 349);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(66, 15);
            label15.TabIndex = 29;
            label15.Text = "TSS APIKEY";
            // 
            // tbTssChunkSize
            // 
            tbTssChunkSize.Location = new System.Drawing.Point(336, 367);
            tbTssChunkSize.Name = "tbTssChunkSize";
            tbTssChunkSize.Size = new System.Drawing.Size(100, 23);
            tbTssChunkSize.TabIndex = 32;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(335, 349);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(99, 15);
            label16.TabIndex = 31;
            label16.Text = "ChunkSize (Bajty)";
            // 
            // tbTssUrl
            // 
            tbTssUrl.Location = new System.Drawing.Point(19, 415);
            tbTssUrl.Name = "tbTssUrl";
            tbTssUrl.Size = new System.Drawing.Size(312, 23);
            tbTssUrl.TabIndex = 34;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(18, 397);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(43, 15);
            label17.TabIndex = 33;
            label17.Text = "TSS Url";
            // 
            // dlgEditCfg
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(509, 627);
            ControlBox = false;
            Controls.Add(tbTssUrl);
            Controls.Add(label17);
            Controls.Add(tbTssChunkSize);
            Controls.Add(label16);
            Controls.Add(tbTssApiKey);
            Controls.Add(label15);
            Controls.Add(label14);
            Controls.Add(tbFormatDigital);
            Controls.Add(label13);
            Controls.Add(label12);
            Controls.Add(tbEmail);
            Controls.Add(label11);
            Controls.Add(tbCSVDelimiter);
            Controls.Add(label10);
            Controls.Add(tbProductName);
            Controls.Add(label9);
            Controls.Add(tbProductFormat);
            Controls.Add(label8);
            Controls.Add(tbQuantity);
            Controls.Add(label7);
            Controls.Add(tbUri);
            Controls.Add(label6);
            Controls.Add(tbProductCat);
            Controls.Add(label5);
            Controls.Add(tbOrderNo);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(tbCategories);
            Controls.Add(tbVariants);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(butCancel);
            Controls.Add(butOk);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "dlgEditCfg";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Editor konfigurace";
            Load += dlgEditCfg_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbVariants;
        private System.Windows.Forms.TextBox tbCategories;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbOrderNo;
        private System.Windows.Forms.TextBox tbProductCat;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbUri;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbQuantity;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbProductFormat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbProductName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbCSVDelimiter;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbFormatDigital;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbTssApiKey;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbTssChunkSize;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbTssUrl;
        private System.Windows.Forms.Label label17;
    }
}
