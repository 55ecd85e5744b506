/*
 * Edits four AppSettings values: Load copies them into the controls, OK writes them back and calls
 * Save, and Cancel closes without writing anything.
 */
using alvoria.app.peltaren.orders2printpack.Properties;

namespace alvoria.app.peltaren.orders2printpack;

public partial class dlgSettings : Form
{
    public dlgSettings()
    {
        this.InitializeComponent();
    }

    private void butOk_Click(object sender, EventArgs e)
    {
        AppSettings.Default.OutputFileMask = tbMask.Text;
        AppSettings.Default.SourceSearchPattern = tbExt.Text;
        AppSettings.Default.RemoveFromUri = tbReplacement.Text;
        AppSettings.Default.CleanupOutputDir = chbCleanupDir.Checked;
        // Save runs after all four assignments, so the edited values are written to the settings
        // in one step.
        AppSettings.Default.Save();
        Close();
    }

    private void dlgSettings_Load(object sender, EventArgs e)
    {
        tbMask.Text = AppSettings.Default.OutputFileMask;
        tbExt.Text = AppSettings.Default.SourceSearchPattern;
        tbReplacement.Text = AppSettings.Default.RemoveFromUri;
        chbCleanupDir.Checked = AppSettings.Default.CleanupOutputDir;
    }

    private void butCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void butReset_Click(object sender, EventArgs e)
    {
        AppSettings.Default.Reset();
        // Reset restores AppSettings to its defaults, then the Load handler is reused to show
        // those defaults in the controls.
        dlgSettings_Load(sender, e);
    }
}
