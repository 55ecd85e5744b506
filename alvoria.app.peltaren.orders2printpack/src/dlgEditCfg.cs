/*
 * Loads the persisted application settings into text boxes when the dialog opens and writes them
 * back when OK is pressed. OK first checks the TSS URL and chunk size, and on success copies every
 * box into AppSettings.Default and calls Save. Cancel closes without touching the settings, so any
 * edits are discarded. Chunk size is the only value converted from text; all other values are
 * stored exactly as typed, including empty strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using alvoria.app.peltaren.orders2printpack.Properties;

namespace alvoria.app.peltaren.orders2printpack
{
    public partial class dlgEditCfg : Form
    {
        public dlgEditCfg()
        {
            InitializeComponent();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Only absolute URIs pass, so a bare host name without a scheme is rejected. On a
            // failed check the dialog stays open and no setting is changed.
            if (!Uri.TryCreate(tbTssUrl.Text, UriKind.Absolute, out _) || string.IsNullOrWhiteSpace(tbTssUrl.Text))
            {
                MessageBox.Show("Vložte prosím validní TSS URL (https://www.some.com).", "Nevalidní vstup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Rejects "0", "-5", "abc" and values above int.MaxValue. For "4096" the check passes,
            // and chunkSize carries 4096 into the setting assigned below.
            if (!int.TryParse(tbTssChunkSize.Text, out int chunkSize) || chunkSize <= 0)
            {
                MessageBox.Show("Vložte prosím kladné celé číslo pro velikost bloku dat pro TSS Chunk Size.", "Nevalidní vstup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // These assignments only run after both checks pass, so a rejected input leaves every
            // setting as it was.
            AppSettings.Default.PredefinedVariants = tbVariants.Text;
            AppSettings.Default.PredefinedCategories = tbCategories.Text;
            AppSettings.Default.MapColOrderNo = tbOrderNo.Text;
            AppSettings.Default.MapColProductCat = tbProductCat.Text;
            AppSettings.Default.MapColUri = tbUri.Text;
            AppSettings.Default.MapColQuantity = tbQuantity.Text;
            AppSettings.Default.MapColProductFormat = tbProductFormat.Text;
            AppSettings.Default.MapColProductName = tbProductName.Text;
            AppSettings.Default.CSVDelimiter = tbCSVDelimiter.Text;
            AppSettings.Default.MapColEmail = tbEmail.Text;
            AppSettings.Default.FormatDigitalContains = tbFormatDigital.Text;
            AppSettings.Default.TSSApiKey = tbTssApiKey.Text;
            AppSettings.Default.TSSUri = tbTssUrl.Text;
            AppSettings.Default.TSSChunkSizeBytes = chunkSize;

            // Close runs only after Save returns.
            AppSettings.Default.Save();
            Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dlgEditCfg_Load(object sender, EventArgs e)
        {
            tbVariants.Text = AppSettings.Default.PredefinedVariants;
            tbCategories.Text = AppSettings.Default.PredefinedCategories;
            tbOrderNo.Text = AppSettings.Default.MapColOrderNo;
            tbProductCat.Text = AppSettings.Default.MapColProductCat;
            tbUri.Text = AppSettings.Default.MapColUri;
            tbQuantity.Text = AppSettings.Default.MapColQuantity;
            tbProductFormat.Text = AppSettings.Default.MapColProductFormat;
            tbProductName.Text = AppSettings.Default.MapColProductName;
            tbCSVDelimiter.Text = AppSettings.Default.CSVDelimiter;
            tbEmail.Text = AppSettings.Default.MapColEmail;
            tbFormatDigital.Text = AppSettings.Default.FormatDigitalContains;
            tbTssApiKey.Text = AppSettings.Default.TSSApiKey;
            // The stored integer is shown as text, and OK parses it back. An unchanged positive
            // value therefore passes the chunk-size check again.
            tbTssChunkSize.Text = AppSettings.Default.TSSChunkSizeBytes.ToString();
            tbTssUrl.Text = AppSettings.Default.TSSUri;
        }
    }
}
