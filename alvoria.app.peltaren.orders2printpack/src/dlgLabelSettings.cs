/*
 * Edits the label layout: the template and four size and count fields are loaded from AppSettings
 * when the form loads. They are saved back only on Ok, and Cancel closes without writing anything.
 */
using alvoria.app.peltaren.orders2printpack.Properties;
using System;
using System.Windows.Forms;

namespace alvoria.app.peltaren.orders2printpack
{
    public partial class dlgLabelSettings : Form
    {
        public dlgLabelSettings()
        {
            InitializeComponent();
        }

        private void dlgLabelSettings_Load(object sender, EventArgs e)
        {
            tbTemplate.Text = AppSettings.Default.LabelTemplate;
            // All four layout values are kept as plain strings; nothing here checks that they are
            // numbers.
            tbLPerCol.Text = AppSettings.Default.LabelPerCol;
            tbLPerRow.Text = AppSettings.Default.LabelPerRow;
            tbLWidth.Text = AppSettings.Default.LabelWidth;
            tbLHeight.Text = AppSettings.Default.LabelHeight;
        }

        private void butOk_Click(object sender, EventArgs e)
        {            
            AppSettings.Default.LabelTemplate = tbTemplate.Text;
            AppSettings.Default.LabelPerCol = tbLPerCol.Text;
            AppSettings.Default.LabelPerRow = tbLPerRow.Text;
            AppSettings.Default.LabelWidth = tbLWidth.Text;
            AppSettings.Default.LabelHeight = tbLHeight.Text;
            // Without this call the new values would last only until the application exits.
            AppSettings.Default.Save();
            Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
