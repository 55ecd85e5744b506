namespace alvoria.app.peltaren.orders2printpack
{
    partial class FormProductEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel detProduct;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbdetId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbdetName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbdetSku;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbdetShortDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbdetDescription;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox tbdetParent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbdetVariants;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown tbdetPrice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbdetCategories;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbdetUri;
        private System.Windows.Forms.ListView lvProducts;
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.Button butImport;
        private System.Windows.Forms.Button butOpen;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.OpenFileDialog dlgOpenCsv;
        private System.Windows.Forms.SaveFileDialog dlgSaveCsv;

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
            this.detProduct = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbdetId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbdetName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbdetSku = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbdetShortDescription = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbdetDescription = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbdetVariants = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbdetParent = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbdetPrice = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.cbdetCategories = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbdetUri = new System.Windows.Forms.TextBox();
            this.lvProducts = new System.Windows.Forms.ListView();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.butImport = new System.Windows.Forms.Button();
            this.butOpen = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.dlgOpenCsv = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveCsv = new System.Windows.Forms.SaveFileDialog();
            detProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbdetPrice).BeginInit();
            SuspendLayout();
            // 
            // detProduct
            // 
            detProduct.Controls.Add(label1);
            detProduct.Controls.Add(tbdetId);
            detProduct.Controls.Add(label7);
            detProduct.Controls.Add(tbdetParent);
            detProduct.Controls.Add(label2);
            detProduct.Controls.Add(tbdetName);
            detProduct.Controls.Add(label3);
            detProduct.Controls.Add(tbdetSku);
            detProduct.Controls.Add(label4);
            detProduct.Controls.Add(tbdetShortDescription);
            detProduct.Controls.Add(label5);
            detProduct.Controls.Add(tbdetDescription);
            detProduct.Controls.Add(label6);
            detProduct.Controls.Add(cbdetVariants);
            detProduct.Controls.Add(label8);
            detProduct.Controls.Add(tbdetPrice);
            detProduct.Controls.Add(label9);
            detProduct.Controls.Add(cbdetCategories);
            detProduct.Controls.Add(label10);
            detProduct.Controls.Add(tbdetUri);
            detProduct.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            detProduct.Location = new System.Drawing.Point(163, 6);
            detProduct.Name = "detProduct";
            detProduct.Size = new System.Drawing.Size(474, 438);
            detProduct.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(17, 15);
            label1.TabIndex = 0;
            label1.Text = "Id";
            // 
            // tbdetId
            // 
            tbdetId.Location = new System.Drawing.Point(3, 18);
            tbdetId.Name = "tbdetId";
            tbdetId.ReadOnly = true;
            tbdetId.Size = new System.Drawing.Size(203, 23);
            tbdetId.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 88);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 15);
            label2.TabIndex = 2;
            label2.Text = "Jméno";
            // 
            // tbdetName
            // 
            tbdetName.Location = new System.Drawing.Point(3, 106);
            tbdetName.Name = "tbdetName";
            tbdetName.Size = new System.Drawing.Size(203, 23);
            tbdetName.TabIndex = 3;
            tbdetName.TextChanged += detail_Changed;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(3, 132);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(125, 15);
            label3.TabIndex = 4;
            label3.Text = "Katalogové číslo (SKU)";
            // 
            // tbdetSku
            // 
            tbdetSku.Location = new System.Drawing.Point(3, 150);
            tbdetSku.Name = "tbdetSku";
            tbdetSku.Size = new System.Drawing.Size(203, 23);
            tbdetSku.TabIndex = 5;
            tbdetSku.TextChanged += detail_Changed;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(3, 176);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(72, 15);
            label4.TabIndex = 6;
            label4.Text = "Krátký popis";
            // 
            // tbdetShortDescription
            // 
            tbdetShortDescription.Location = new System.Drawing.Point(3, 194);
            tbdetShortDescription.Name = "tbdetShortDescription";
            tbdetShortDescription.Size = new System.Drawing.Size(203, 23);
            tbdetShortDescription.TabIndex = 7;
            tbdetShortDescription.TextChanged += detail_Changed;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(3, 220);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(36, 15);
            label5.TabIndex = 8;
            label5.Text = "Popis";
            // 
            // tbdetDescription
            // 
            tbdetDescription.Location = new System.Drawing.Point(3, 238);
            tbdetDescription.Multiline = true;
            tbdetDescription.Name = "tbdetDescription";
            tbdetDescription.Size = new System.Drawing.Size(203, 91);
            tbdetDescription.TabIndex = 9;
            tbdetDescription.TextChanged += detail_Changed;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(3, 332);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(49, 15);
            label6.TabIndex = 10;
            label6.Text = "Varianta";
            // 
            // cbdetVariants
            // 
            cbdetVariants.FormattingEnabled = true;
            cbdetVariants.Location = new System.Drawing.Point(3, 350);
            cbdetVariants.Name = "cbdetVariants";
            cbdetVariants.Size = new System.Drawing.Size(203, 23);
            cbdetVariants.TabIndex = 11;
            cbdetVariants.TextChanged += detail_Changed;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(3, 44);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(101, 15);
            label7.TabIndex = 12;
            label7.Text = "Nadřazený / rodič";
            // 
            // tbdetParent
            // 
            tbdetParent.FormattingEnabled = true;
            tbdetParent.Location = new System.Drawing.Point(3, 62);
            tbdetParent.Name = "tbdetParent";
            tbdetParent.Size = new System.Drawing.Size(203, 23);
            tbdetParent.TabIndex = 13;
            tbdetParent.TextChanged += detail_Changed;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(3, 376);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(34, 15);
            label8.TabIndex = 14;
            label8.Text = "Cena";
            // 
            // tbdetPrice
            // 
            tbdetPrice.DecimalPlaces = 2;
            detProduct.SetFlowBreak(tbdetPrice, true);
            tbdetPrice.Location = new System.Drawing.Point(3, 394);
            tbdetPrice.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
            tbdetPrice.Name = "tbdetPrice";
            tbdetPrice.Size = new System.Drawing.Size(203, 23);
            tbdetPrice.TabIndex = 16;
            tbdetPrice.ThousandsSeparator = true;
            tbdetPrice.ValueChanged += detail_Changed;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(212, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(57, 15);
            label9.TabIndex = 17;
            label9.Text = "Kategorie";
            // 
            // cbdetCategories
            // 
            cbdetCategories.FormattingEnabled = true;
            cbdetCategories.Location = new System.Drawing.Point(212, 18);
            cbdetCategories.Name = "cbdetCategories";
            cbdetCategories.Size = new System.Drawing.Size(203, 23);
            cbdetCategories.TabIndex = 18;
            cbdetCategories.TextChanged += detail_Changed;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(212, 44);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(68, 15);
            label10.TabIndex = 19;
            label10.Text = "Obrázek Uri";
            // 
            // tbdetUri
            // 
            tbdetUri.Location = new System.Drawing.Point(212, 62);
            tbdetUri.Name = "tbdetUri";
            tbdetUri.Size = new System.Drawing.Size(203, 23);
            tbdetUri.TabIndex = 20;
            tbdetUri.TextChanged += detail_Changed;
            // 
            // lvProducts
            // 
            lvProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { colId, colName });
            lvProducts.FullRowSelect = true;
            lvProducts.HideSelection = false;
            lvProducts.Location = new System.Drawing.Point(6, 6);
            lvProducts.MultiSelect = false;
            lvProducts.Name = "lvProducts";
            lvProducts.Size = new System.Drawing.Size(151, 438);
            lvProducts.TabIndex = 0;
            lvProducts.UseCompatibleStateImageBehavior = false;
            lvProducts.View = System.Windows.Forms.View.Details;
            lvProducts.SelectedIndexChanged += lvProducts_SelectedIndexChanged;
            // 
            // colId
            // 
            colId.Tag = "Id";
            colId.Text = "Id";
            // 
            // colName
            // 
            colName.Tag = "Name";
            colName.Text = "Jméno";
            // 
            // butImport
            // 
            butImport.Location = new System.Drawing.Point(643, 6);
            butImport.Name = "butImport";
            butImport.Size = new System.Drawing.Size(145, 29);
            butImport.TabIndex = 3;
            butImport.Text = "Import";
            butImport.UseVisualStyleBackColor = true;
            butImport.Click += butImport_Click;
            // 
            // butOpen
            // 
            butOpen.Location = new System.Drawing.Point(643, 41);
            butOpen.Name = "butOpen";
            butOpen.Size = new System.Drawing.Size(145, 29);
            butOpen.TabIndex = 4;
            butOpen.Text = "Otevřít";
            butOpen.UseVisualStyleBackColor = true;
            butOpen.Click += butOpen_Click;
            // 
            // butSave
            // 
            butSave.Location = new System.Drawing.Point(643, 76);
            butSave.Name = "butSave";
            butSave.Size = new System.Drawing.Size(145, 29);
            butSave.TabIndex = 5;
            butSave.Text = "Uložit";
            butSave.UseVisualStyleBackColor = true;
            butSave.Click += butSave_Click;
            // 
            // butClose
            // 
            butClose.Location = new System.Drawing.Point(643, 415);
            butClose.Name = "butClose";
            butClose.Size = new System.Drawing.Size(145, 29);
            butClose.TabIndex = 6;
            butClose.Text = "Zavřít";
            butClose.UseVisualStyleBackColor = true;
            butClose.Click += butClose_Click;
            // 
            // dlgOpenCsv
            // 
            dlgOpenCsv.Filter = "CSV files|*.csv";
            dlgOpenCsv.Title = "Otevři CSV soubor produktů";
            // 
            // dlgSaveCsv
            // 
            dlgSaveCsv.DefaultExt = "csv";
            dlgSaveCsv.Filter = "CSV files|*.csv";
            dlgSaveCsv.Title = "Ulož CSV soubor produktů";
            // 
            // FormProductEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(butClose);
            Controls.Add(butSave);
            Controls.Add(butOpen);
            Controls.Add(butImport);
            Controls.Add(lvProducts);
            Controls.Add(detProduct);
            Name = "FormProductEdit";
            Text = "Příprava Produktů";
            detProduct.ResumeLayout(false);
            detProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tbdetPrice).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
