/*
 * Edits the product catalog: importing from a folder tree, opening and saving the product CSV, and
 * editing the selected product in the detail panel. Selecting a row calls ShowProduct, which fills
 * the fields while _showing is set. Later field changes go through detail_Changed, which writes
 * every field back into that same Product object. Save writes Products as they stand, edits
 * included.
 */
using System.IO.Abstractions;
using System.Linq;
using System.Windows.Forms;
using alvoria.app.peltaren.orders2printpack.Extensions;
using alvoria.app.peltaren.orders2printpack.ProductStorage;
using alvoria.app.peltaren.orders2printpack.Properties;

namespace alvoria.app.peltaren.orders2printpack
{
    public partial class FormProductEdit : Form
    {
        /// <summary>
        /// Products from this catalog feed the list, the Parent choices and Save.
        /// </summary>
        private readonly ProductCatalog _catalog = new(new FileSystem());

        // The product shown in the detail fields; what the user changes there is written into it.
        private Product? _current;

        /// <summary>
        /// True while ShowProduct fills the fields. The change events raised by those assignments
        /// then return early instead of writing half-filled values into _current.
        /// </summary>
        private bool _showing;

        public FormProductEdit()
        {
            InitializeComponent();
            // Each setting holds one entry per line, split by Lines.
            cbdetVariants.Items.AddRange(Lines(AppSettings.Default.PredefinedVariants));
            cbdetCategories.Items.AddRange(Lines(AppSettings.Default.PredefinedCategories));
            // Starts with no product, so the panel is disabled and the fields are empty.
            ShowProduct(null);
        }

        private void butImport_Click(object sender, EventArgs e)
        {
            dlgImport dlg = new();
            if (dlg.ShowDialog(this) != DialogResult.OK)
                return;

            this.BlockErrorHandled(() =>
            {
                // Import appends to the catalog and returns only the new products, so the count
                // shown is the number added.
                var added = _catalog.Import(dlg.ImportDir, dlg.UrlPrefix, dlg.ShortDescription, dlg.Description, dlg.UploadDate);
                BindProducts();
                MessageBox.Show(this, $"Importováno produktů: {added.Count}.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
        }

        private void butOpen_Click(object sender, EventArgs e)
        {
            if (dlgOpenCsv.ShowDialog(this) != DialogResult.OK)
                return;

            this.BlockErrorHandled(() =>
            {
                _catalog.Open(dlgOpenCsv.FileName, AppSettings.Default.CSVDelimiter);
                BindProducts();
            });
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            if (dlgSaveCsv.ShowDialog(this) != DialogResult.OK)
                return;

            this.BlockErrorHandled(() => _catalog.Save(dlgSaveCsv.FileName, AppSettings.Default.CSVDelimiter));
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lvProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            var identifier = lvProducts.SelectedItems.Cast<ListViewItem>().FirstOrDefault()?.Tag?.ToString();
            // No selection gives a null identifier and no match, so ShowProduct(null) clears the
            // panel. Identifiers are Id text, so with duplicate Ids the first product wins.
            ShowProduct(_catalog.Products.FirstOrDefault(p => p.GetIdentifier() == identifier));
        }

        private void detail_Changed(object sender, EventArgs e)
        {
            if (_showing || _current == null)
                return;

            // All fields are copied on any change, not only the one that fired. The price goes
            // from decimal to double.
            _current.Parent = tbdetParent.Text;
            _current.Name = tbdetName.Text;
            _current.Sku = tbdetSku.Text;
            _current.ShortDescription = tbdetShortDescription.Text;
            _current.Description = tbdetDescription.Text;
            _current.Variants = cbdetVariants.Text;
            _current.Price = (double)tbdetPrice.Value;
            _current.Categories = cbdetCategories.Text;
            _current.Uri = tbdetUri.Text;

            // Only the Name cell of the matching row is refreshed, and the list is not rebound
            // here.
            var row = lvProducts.Items.Cast<ListViewItem>().FirstOrDefault(x => Equals(x.Tag, _current.GetIdentifier()));
            if (row != null)
                row.SubItems[colName.Index].Text = _current.Name;
        }

        private void BindProducts()
        {
            lvProducts.SaveSelection();
            lvProducts.BindData(_catalog.Products);
            lvProducts.RestoreSelection();
        }

        private void ShowProduct(Product? product)
        {
            _showing = true;
            _current = product;
            detProduct.Enabled = product != null;

            tbdetParent.Items.Clear();
            // The Parent choices are every other product's identifier, so a product cannot list
            // itself. With null, all products are listed.
            tbdetParent.Items.AddRange(_catalog.Products.Where(p => p != product).Select(p => (object)p.GetIdentifier()).ToArray());

            tbdetId.Text = product?.GetIdentifier() ?? string.Empty;
            tbdetParent.Text = product?.Parent ?? string.Empty;
            tbdetName.Text = product?.Name ?? string.Empty;
            tbdetSku.Text = product?.Sku ?? string.Empty;
            tbdetShortDescription.Text = product?.ShortDescription ?? string.Empty;
            tbdetDescription.Text = product?.Description ?? string.Empty;
            cbdetVariants.Text = product?.Variants ?? string.Empty;
            // A missing product shows price 0, with the double converted to decimal.
            tbdetPrice.Value = (decimal)(product?.Price ?? 0);
            cbdetCategories.Text = product?.Categories ?? string.Empty;
            tbdetUri.Text = product?.Uri ?? string.Empty;
            _showing = false;
        }

        private static object[] Lines(string text)
        {
            // Splits on CRLF or LF and drops empty lines, so the default variants text gives four
            // entries.
            return text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
