using System.Globalization;
using System.IO.Abstractions;
using alvoria.app.peltaren.orders2printpack.Extensions;

namespace alvoria.app.peltaren.orders2printpack.ProductStorage;

/// <summary>
/// The products that FormProductEdit edits: imported from a Kategorie\Varianta\*.jpg folder, or
/// opened from and saved to the product CSV.
/// </summary>
public class ProductCatalog
{
    private readonly IFileSystem _fs;

    public ProductCatalog(IFileSystem fs)
    {
        _fs = fs ?? throw new ArgumentNullException(nameof(fs));
    }

    public List<Product> Products { get; private set; } = [];

    public void Open(string filePath, string delimiter)
    {
        // Replaces the whole list and does not merge.
        Products = CsvParser.Parse<Product>(filePath, true, delimiter).ToList();
    }

    public void Save(string filePath, string delimiter)
    {
        CsvParser.Save(Products, filePath, true, delimiter);
    }

    /// <summary>
    /// Adds a product for each jpg of each variant folder of each category folder, with Ids going
    /// on from the highest so far, and the templates filled with the marks of dlgImport's help.
    /// </summary>
    public List<Product> Import(string importDir, string urlTemplate, string shortDescriptionTemplate,
        string descriptionTemplate, DateTime uploadDate)
    {
        if (string.IsNullOrEmpty(importDir) || !_fs.Directory.Exists(importDir))
            throw new Exception("Vyberte importní adresář.");

        var added = new List<Product>();
        // Ids go on from the highest so far, so Ids 3 and 7 make the next one 8, and an empty
        // catalog starts at 1.
        var nextId = Products.Count == 0 ? 1 : Products.Max(p => p.Id) + 1;

        // Folders and files are sorted ordinally, so Ids and qty numbers follow a fixed order
        // whatever order the file system returns.
        foreach (var categoryDir in _fs.Directory.GetDirectories(importDir).OrderBy(d => d, StringComparer.Ordinal))
        foreach (var variantDir in _fs.Directory.GetDirectories(categoryDir).OrderBy(d => d, StringComparer.Ordinal))
        {
            var variant = _fs.Path.GetFileName(variantDir);
            // The variant name splits at the first underscore: "20x30_lesk" gives type "20x30" and
            // sub "lesk", while a name without one gives the whole name as type and an empty sub.
            var separator = variant.IndexOf('_');
            var files = _fs.Directory.GetFiles(variantDir, "*.jpg").OrderBy(f => f, StringComparer.Ordinal).ToArray();

            for (var i = 0; i < files.Length; i++)
            {
                // qty is the file's 1-based position in its sorted variant folder. With the
                // default URL template, the third file gives ".../3.jpg". upload_date is formatted
                // as year/month in the invariant culture.
                var marks = new Dictionary<string, string>
                {
                    ["prod_cat"] = _fs.Path.GetFileName(categoryDir),
                    ["prod_var"] = variant,
                    ["prod_var_type"] = separator < 0 ? variant : variant.Substring(0, separator),
                    ["prod_var_sub"] = separator < 0 ? string.Empty : variant.Substring(separator + 1),
                    ["prod_name"] = _fs.Path.GetFileNameWithoutExtension(files[i]),
                    ["qty"] = (i + 1).ToString(),
                    ["upload_date"] = uploadDate.ToString("yyyy/MM", CultureInfo.InvariantCulture),
                };

                // Parent, Sku and Price stay at their defaults.
                added.Add(new Product
                {
                    Id = nextId++,
                    Name = marks["prod_name"],
                    Categories = marks["prod_cat"],
                    Variants = variant,
                    Uri = new ExtendedParametrizedString(urlTemplate, marks, "{", "}").ToString(),
                    ShortDescription = new ExtendedParametrizedString(shortDescriptionTemplate, marks, "{", "}").ToString(),
                    Description = new ExtendedParametrizedString(descriptionTemplate, marks, "{", "}").ToString(),
                });
            }
        }

        // The throw comes before AddRange, so a folder tree without jpg files leaves the catalog
        // unchanged.
        if (added.Count == 0)
            throw new Exception($"V importním adresáři '{importDir}' nejsou žádné soubory *.jpg.");

        Products.AddRange(added);
        return added;
    }
}
