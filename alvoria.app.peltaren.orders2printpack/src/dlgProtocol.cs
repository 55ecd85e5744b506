/*
 * Collects an external order number, its date and a CSV protocol path in a dialog, and exposes
 * them through read-only properties that read the controls directly. Load clears both text boxes.
 * The "..." button suggests a file name built from the order number and fills the path from the
 * save dialog. OK closes with DialogResult.OK only when both order number and path are non-blank,
 * so callers can read the properties once ShowDialog returns OK.
 */
using Ixnezo.Foundation.Core.IO;
using System.Diagnostics.CodeAnalysis;
using System.IO.Abstractions;

namespace alvoria.app.peltaren.orders2printpack;

public partial class dlgProtocol : Form
{
    readonly IFileSystem _fs = new FileSystem();
    public string ProtocolFile
    {
        get { return tbProtocolFile.Text; }
    }

    public string ExternalOrder
    {
        get { return tbExternalOrder.Text; }
    }

    public DateTime ExternalOrderDate
    {
        get { return dtExternalOrderDate.Value; }
    }

    public dlgProtocol()
    {
        this.InitializeComponent();
    }

    private void dlgProtocol_Load(object sender, EventArgs e)
    {
        tbExternalOrder.Text = string.Empty;
        // tbProtocolFile is read-only, so the save dialog is the only way to fill it.
        tbProtocolFile.Text = string.Empty;
    }

    private void butOk_Click(object sender, EventArgs e)
    {
        // Trim makes whitespace-only input count as empty, and focus returns to the field to
        // correct.
        if (tbExternalOrder.Text.Trim().Length == 0)
        {
            MessageBox.Show("Zadejte číslo externí objednávky", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            tbExternalOrder.Focus();
        }
        else
        {
            if (tbProtocolFile.Text.Trim().Length == 0)
            {
                MessageBox.Show("Zadejte název souboru protokolu (*.csv)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Focus goes to the browse button, because the path box itself cannot be typed
                // into.
                butOpenProt.Focus();
            }
            else
            {
                DialogResult=DialogResult.OK;
                Close();
            }
        }

    }

    private void butCancel_Click(object sender, EventArgs e)
    {
        DialogResult=DialogResult.Cancel;
        Close();
    }

    private void butOpenProt_Click(object sender, EventArgs e)
    {
        // The suggested name embeds whatever the order box holds at click time, passed through
        // FileUtils.SanitizedFileName with "_" as its replacement argument.
        dlgSave.FileName = FileUtils.SanitizedFileName(_fs, "protocol_border_" + tbExternalOrder.Text + ".csv", "_");
        if (dlgSave.ShowDialog() == DialogResult.OK) { tbProtocolFile.Text = dlgSave.FileName; }
    }
}
