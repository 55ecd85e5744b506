/*
 * Start window that shows the product name and version, opens each tool form with the launcher as
 * owner, and resets or edits the stored settings.
 */
namespace alvoria.app.peltaren.orders2printpack
{
	using alvoria.app.peltaren.orders2printpack.Properties;
	using System;

	public partial class FormLauncher : Form
	{
		public FormLauncher()
		{
			this.InitializeComponent();
		}

		private void FormLauncher_Load(object sender, EventArgs e)
		{
			this.Text = Application.ProductName + " v" + Application.ProductVersion;
			this.lVersion.Text = "Verze: " + Application.ProductVersion;
		}

		private void butFormBatch_Click(object sender, EventArgs e)
		{
			FormBatch frm = new FormBatch();
			// Show with an owner keeps the form above the launcher while letting several tool
			// windows stay open at once.
			frm.Show(this);
		}

		private void butProductEdit_Click(object sender, EventArgs e)
		{
			FormProductEdit frm = new FormProductEdit();
			frm.Show(this);
		}

		private void butResetCfg_Click(object sender, EventArgs e)
		{
			// Settings are restored to defaults, reloaded and saved in that order before the
			// confirmation appears.
			AppSettings.Default.Reset();
			AppSettings.Default.Reload();
			AppSettings.Default.Save();

			MessageBox.Show("Konfigurace nastavena do výchozího nastavení.", "Reset konfigurace", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void butLabelPrint_Click(object sender, EventArgs e)
		{
			FormLabelPrint frm = new FormLabelPrint();
			frm.Show(this);
		}

		private void butEditCfg_Click(object sender, EventArgs e)
		{
			// Unlike the tool forms, the settings editor is modal and blocks the launcher until it
			// closes.
			dlgEditCfg dlg = new dlgEditCfg();
			dlg.ShowDialog(this);
		}

		private void butDigitalDataSend_Click(object sender, EventArgs e)
		{
			FormDigitalSend frm = new FormDigitalSend();
			frm.Show(this);
		}
	}
}
