/*
 * Collects an import folder, an upload date and three text templates (URL, short description, long
 * description); the caller reads them through the read-only properties after the dialog closes.
 * The templates start from the saved AppSettings values and are written back only when Import is
 * pressed. The upload date always starts at the current time and is never saved.
 */
using alvoria.app.peltaren.orders2printpack.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace alvoria.app.peltaren.orders2printpack
{
    public partial class dlgImport : Form
    {
        public string UrlPrefix { get { return tbUrlPrefix.Text; } }
        public string ShortDescription { get { return tbShortDescription.Text; } }
        public string Description { get { return tbDescription.Text; } }
        public DateTime UploadDate { get { return dtUploadDate.Value; } }
        /// <summary>
        /// The folder text box is read-only, so this stays empty until a folder is picked with the
        /// browse button.
        /// </summary>
        public string ImportDir { get { return tbImportDir.Text; } }
        public dlgImport()
        {
            InitializeComponent();
            tbUrlPrefix.Text = AppSettings.Default.ImportTplUrl;
            tbShortDescription.Text = AppSettings.Default.ImportTplShortDesc;
            tbDescription.Text = AppSettings.Default.ImportTplDesc;
            dtUploadDate.Value = DateTime.Now;
        }

        private void butImport_Click(object sender, EventArgs e)
        {
            // The OK result is what lets the caller tell a confirmed import from a cancelled one
            // once the form has closed.
            DialogResult = DialogResult.OK;
            AppSettings.Default.ImportTplUrl = tbUrlPrefix.Text;
            AppSettings.Default.ImportTplShortDesc = tbShortDescription.Text;
            AppSettings.Default.ImportTplDesc = tbDescription.Text;
            AppSettings.Default.Save();
            Close();
        }
        private void butCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void butOpenDir_Click(object sender, EventArgs e)
        {
            if (dlgOpenDir.ShowDialog(this) == DialogResult.OK)
                tbImportDir.Text = dlgOpenDir.SelectedPath;
        }
    }
}
