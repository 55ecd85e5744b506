/*
 * Window that drives one OrderBatch through three choices: the orders CSV and source folder feed
 * Load, and the output folder is used only by Generate. Picking the CSV or the source folder, or
 * closing the settings dialog, reloads and lists the lines once both inputs are set. Generate
 * loads again from the text boxes before copying, and the protocol dialog opens only after the
 * batch reports IsGenerated. Errors thrown inside the handled blocks reach the user as message
 * boxes.
 */
namespace alvoria.app.peltaren.orders2printpack
{
	using alvoria.app.peltaren.orders2printpack.Extensions;
	using alvoria.app.peltaren.orders2printpack.Orders;
	using alvoria.app.peltaren.orders2printpack.Properties;
	using System;
	using System.IO.Abstractions;

	public partial class FormBatch : Form
	{
		// Instance
		private readonly OrderBatch _batch = new(new FileSystem(), AppSettings.Default);

		//Constructors ****************************************************************
		public FormBatch()
		{
			InitializeComponent();
		}

		//Control events **************************************************************
		private void butOpenCsv_Click(object sender, EventArgs e)
		{
			if (this.dlgOpenCsv.ShowDialog(this) == DialogResult.OK)
			{
				this.tbCsvPath.Text = this.dlgOpenCsv.FileName;
				this.LoadBatch();
			}
		}

		private void butSourceDir_Click(object sender, EventArgs e)
		{
			if (this.dlgSourceDir.ShowDialog(this) == DialogResult.OK)
			{
				this.tbSourceDir.Text = this.dlgSourceDir.SelectedPath;
				this.LoadBatch();
			}
		}

		private void butOutputDir_Click(object sender, EventArgs e)
		{
			if (this.dlgOutputDir.ShowDialog(this) == DialogResult.OK)
			{
				// No reload here, since Load takes only the CSV path and the source folder.
				this.tbOutputDir.Text = this.dlgOutputDir.SelectedPath;
			}
		}

		private void butSettings_Click(object sender, EventArgs e)
		{
			dlgSettings dlg = new();
			// The dialog result is not checked, so closing it any way leads to the reload below.
			dlg.ShowDialog(this);
			// The source lookup depends on the settings, so the lines are read again.
			this.LoadBatch();
		}

		private void butGenerate_Click(object sender, EventArgs e)
		{
			this.BlockErrorHandled(() =>
			{
				// Loaded again here so Generate works from the current text boxes, and a load
				// error is shown before the missing-output message.
				_batch.Load(this.tbCsvPath.Text, this.tbSourceDir.Text);
				if (string.IsNullOrEmpty(this.tbOutputDir.Text))
				{
					throw new Exception("Výstupní adresář musí být vybrán.");
				}

				var (copied, missing) = _batch.Generate(this.tbOutputDir.Text);
				this.BindLines();

				// The icon turns to a warning as soon as any source is missing, e.g. copied 12,
				// missing 1.
				MessageBox.Show(this,
					$"Zkopírováno souborů: {copied}, chybí zdrojových souborů: {missing}.",
					"Generuj",
					buttons: MessageBoxButtons.OK,
					icon: missing == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning
				);
			});
		}

		private void butProtocol_Click(object sender, EventArgs e)
		{
			this.BlockErrorHandled(() =>
			{
				if (!_batch.IsGenerated)
				{
					throw new Exception("Nejprve vygenerujte dávku (Generuj).");
				}

				dlgProtocol dlg = new();
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					_batch.WriteProtocol(dlg.ProtocolFile, dlg.ExternalOrder, dlg.ExternalOrderDate);
					MessageBox.Show(this,
						$"Protokol '{dlg.ProtocolFile}' byl vytvořen.",
						"Protokol",
						buttons: MessageBoxButtons.OK,
						icon: MessageBoxIcon.Information
					);
				}
			});
		}

		private void butClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		//Instance Methods ************************************************************
		private void LoadBatch()
		{
			// Until both inputs are chosen, nothing is loaded and no message is shown.
			if (string.IsNullOrEmpty(this.tbCsvPath.Text) || string.IsNullOrEmpty(this.tbSourceDir.Text))
			{
				return;
			}

			// If Load throws, BindLines is skipped and the list keeps its previous rows.
			this.BlockErrorHandled(() =>
			{
				_batch.Load(this.tbCsvPath.Text, this.tbSourceDir.Text);
				this.BindLines();
			});
		}

		private void BindLines()
		{
			// A line whose source file is missing stays marked in red.
			this.lvBatch.BindData(_batch.PrintLines, true, (row, line) =>
			{
				if (line.SourceFile == null)
				{
					row.ForeColor = Color.Red;
				}
			});
		}
	}
}
