/*
 * Handles the window for digital orders, which prepares and sends their emails through an
 * EmailProcessor tied to a chosen storage folder. The user picks the orders CSV, the source folder
 * and the storage folder. Picking the storage folder creates the processor and lists its items.
 * Prepare loads an OrderBatch and passes only its digital lines to the processor. Send loads the
 * configuration and sends, and Reset resets the selected items. The storage folder must be chosen
 * before Prepare, Send or Reset, since Processor throws while _processor is null.
 */
namespace alvoria.app.peltaren.orders2printpack
{
	using alvoria.app.peltaren.orders2printpack.EmailStorage;
	using alvoria.app.peltaren.orders2printpack.Extensions;
	using alvoria.app.peltaren.orders2printpack.Orders;
	using alvoria.app.peltaren.orders2printpack.Properties;
	using Ixnezo.Foundation.Core.IO;
	using System;
	using System.IO.Abstractions;
	using System.Linq;

	public partial class FormDigitalSend : Form
	{
		// Instance
		private readonly IFileSystem _fs = new FileSystem();

		/// <summary>
		/// Null until a storage folder is picked and replaced by a new processor on each pick. The
		/// Processor property throws while it is null.
		/// </summary>
		private EmailProcessor? _processor;

		//Constructors ****************************************************************
		public FormDigitalSend()
		{
			InitializeComponent();
		}

		//Control events **************************************************************
		private void butOpenCsv_Click(object sender, EventArgs e)
		{
			if (this.dlgOpenCsv.ShowDialog(this) == DialogResult.OK)
			{
				this.tbCsvPath.Text = this.dlgOpenCsv.FileName;
			}
		}

		private void butSourceDir_Click(object sender, EventArgs e)
		{
			if (this.dlgSourceDir.ShowDialog(this) == DialogResult.OK)
			{
				this.tbSourceDir.Text = this.dlgSourceDir.SelectedPath;
			}
		}

		private void butStorageDir_Click(object sender, EventArgs e)
		{
			if (this.dlgStorageDir.ShowDialog(this) == DialogResult.OK)
			{
				this.BlockErrorHandled(() =>
				{
					this.tbStorageDir.Text = this.dlgStorageDir.SelectedPath;
					_processor = new EmailProcessor(_fs, this.tbStorageDir.Text);
					this.BindItems();
				});
			}
		}

		private void butPrepare_Click(object sender, EventArgs e)
		{
			this.BlockErrorHandled(() =>
			{
				// A new batch is built on each click from the current text boxes. Load throws when
				// the CSV or source folder is empty or a mapped column is missing. The icon turns
				// to a warning when any source is missing, as in 5 copied and 1 missing.
				OrderBatch batch = new(_fs, AppSettings.Default);
				batch.Load(this.tbCsvPath.Text, this.tbSourceDir.Text);
				var (copied, missing) = this.Processor.Prepare(batch.DigitalLines, this.tbSubject.Text, this.tbBody.Text);
				this.BindItems();

				MessageBox.Show(this,
					$"Připraveno souborů: {copied}, chybí zdrojových souborů: {missing}.",
					"Připravit",
					buttons: MessageBoxButtons.OK,
					icon: missing == 0 ? MessageBoxIcon.Information : MessageBoxIcon.Warning
				);
			});
		}

		private void butSend_Click(object sender, EventArgs e)
		{
			this.BlockErrorHandled(() =>
			{
				var processor = this.Processor;
				var configuration = EmailProcessor.LoadConfiguration(_fs, FileUtils.GetConfigPath(_fs), AppSettings.Default);

				string messages;
				// The finally block restores the cursor and rebinds even when Send throws, so the
				// list shows the states reached so far. tbMessages is only set after a successful
				// Send.
				this.Cursor = Cursors.WaitCursor;
				try
				{
					var skipped = processor.Send(configuration, AppSettings.Default.TSSChunkSizeBytes);
					// The messages are the entries that Send returned, followed by one "address:
					// error" line for each item whose state is Failed.
					messages = string.Join(Environment.NewLine, skipped.Concat(processor.Items
						.Where(i => i.Metadata.State == EmailStateEnum.Failed)
						.Select(i => $"{i.Metadata.EmailAddress}: {i.Metadata.Error}")));
				}
				finally
				{
					this.Cursor = Cursors.Default;
					this.BindItems();
				}
				// Set after BindItems, whose restored selection shows that row's details instead.
				this.tbMessages.Text = messages;
			});
		}

		private void butReset_Click(object sender, EventArgs e)
		{
			this.BlockErrorHandled(() =>
			{
				// Row Tags are matched against item identifiers. With no selection, Reset receives
				// an empty sequence.
				var selected = this.lvItems.SelectedItems.Cast<ListViewItem>().Select(x => x.Tag?.ToString()).ToList();
				this.Processor.Reset(this.Processor.Items.Where(i => selected.Contains(i.GetIdentifier())));
				this.BindItems();
			});
		}

		private void butClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the first selected row counts. With no selection or no processor, nothing
			// matches and tbMessages keeps its text.
			var identifier = this.lvItems.SelectedItems.Cast<ListViewItem>().FirstOrDefault()?.Tag?.ToString();
			var item = _processor?.Items.FirstOrDefault(i => i.GetIdentifier() == identifier);
			if (item == null)
			{
				return;
			}

			// Validation errors come first, then the stored Error and Link, with empty entries
			// dropped.
			var (_, errors) = item.Validate();
			this.tbMessages.Text = string.Join(Environment.NewLine,
				errors.Append(item.Metadata.Error).Append(item.Metadata.Link).Where(x => !string.IsNullOrEmpty(x)));
		}

		//Instance Methods ************************************************************
		private EmailProcessor Processor => _processor ?? throw new Exception("Úložiště musí být vybráno.");

		private void BindItems()
		{
			// Rows are keyed by identifier through their Tag. The selection is saved before
			// rebinding and restored after, and each row fills its email, state and orders
			// columns.
			this.lvItems.SaveSelection();
			this.lvItems.BindData(this.Processor.Items, true, (row, item) =>
			{
				row.SubItems[this.colEmail.Index].Text = item.Metadata.EmailAddress;
				row.SubItems[this.colState.Index].Text = item.Metadata.State.ToString();
				row.SubItems[this.colOrders.Index].Text = item.Metadata.Orders;
			});
			this.lvItems.RestoreSelection();
		}
	}
}
