/*
 * Tests run ProductCatalog on real files in fresh temporary folders. Import turns a
 * Category/Variant/file.jpg tree into products and fills the URI and description templates. Save
 * then Open must give the same products back through a CSV. Open followed by Import continues the
 * ids, and Import must reject a missing or image-less folder.
 */
using System.IO.Abstractions;
using alvoria.app.peltaren.orders2printpack.ProductStorage;
using Xunit;

namespace orders2printpack.Tests;

public class ProductCatalogTests
{
    private static readonly DateTime UploadDate = new(2026, 3, 15);

    [Fact]
    public void ProductJob_ImportsSavesAndOpensUnchanged()
    {
        var dir = TestFiles.NewDir();
        var import = Path.Combine(dir, "import");
        TestFiles.Write(import, "Portréty/10x15_lesk/b.jpg", "x");
        TestFiles.Write(import, "Portréty/10x15_lesk/a.jpg", "x");
        TestFiles.Write(import, "Portréty/10x15_lesk/notes.txt", "x");
        // The files are written out of order, and notes.txt is not an image, so the expected ids
        // and positions below show that import sorts paths and only takes the jpg files.
        TestFiles.Write(import, "Krajiny/Digitální/les.jpg", "x");

        var catalog = new ProductCatalog(new FileSystem());
        var added = catalog.Import(import, "http://localhost/image/{upload_date}/{prod_cat}/{prod_var}/{qty}.jpg",
            "{prod_name} {prod_var_type}", "{prod_cat}: {prod_var_sub} {unknown}", UploadDate);

        Assert.Equal(3, added.Count);
        Assert.Equal(catalog.Products, added);
        var les = catalog.Products[0];
        Assert.Equal((1, "les", "Krajiny", "Digitální"), (les.Id, les.Name, les.Categories, les.Variants));
        // The upload date comes out as 2026/03.
        Assert.Equal("http://localhost/image/2026/03/Krajiny/Digitální/1.jpg", les.Uri);
        Assert.Equal("les Digitální", les.ShortDescription);
        Assert.Equal("Krajiny:  {unknown}", les.Description);
        var b = catalog.Products[2];
        Assert.Equal((3, "b"), (b.Id, b.Name));
        Assert.Equal("http://localhost/image/2026/03/Portréty/10x15_lesk/2.jpg", b.Uri);
        Assert.Equal("b 10x15", b.ShortDescription);
        Assert.Equal("Portréty: lesk {unknown}", b.Description);

        b.Price = 12.5;
        b.Parent = "1";
        // The added line break and quotes make Save quote and escape the field, and Open must undo
        // that.
        b.Description += Environment.NewLine + "druhý \"řádek\"";
        var csv = Path.Combine(dir, "products.csv");
        catalog.Save(csv, ";");
        var opened = new ProductCatalog(new FileSystem());
        opened.Open(csv, ";");

        // Price is written quoted, with a dot as the decimal separator.
        Assert.Contains(";\"12.5\";", File.ReadAllText(csv));
        Assert.Equal(
            catalog.Products.Select(p => (p.Id, p.Parent, p.Name, p.Sku, p.ShortDescription, p.Description, p.Variants, p.Price, p.Categories, p.Uri)),
            opened.Products.Select(p => (p.Id, p.Parent, p.Name, p.Sku, p.ShortDescription, p.Description, p.Variants, p.Price, p.Categories, p.Uri)));
    }

    [Fact]
    public void Import_ContinuesIdsAfterOpenedFile()
    {
        var dir = TestFiles.NewDir();
        // The ids are out of order, so getting 8 shows the next id is the highest plus one, not
        // the last plus one.
        var csv = TestFiles.Write(dir, "products.csv", "\"id\";\"name\"", "\"7\";\"a\"", "\"3\";\"b\"");
        TestFiles.Write(dir, "import/K/V/c.jpg", "x");
        var catalog = new ProductCatalog(new FileSystem());

        catalog.Open(csv, ";");
        var added = catalog.Import(Path.Combine(dir, "import"), "", "", "", UploadDate);

        Assert.Equal(8, added.Single().Id);
        Assert.Equal(3, catalog.Products.Count);
    }

    [Fact]
    public void Import_RefusesMissingOrEmptyFolder()
    {
        var dir = TestFiles.NewDir();
        TestFiles.Write(dir, "K/V/readme.txt", "x");
        var catalog = new ProductCatalog(new FileSystem());

        // Assert.Throws needs exactly Exception here, not a subclass of it.
        Assert.Throws<Exception>(() => catalog.Import("", "", "", "", UploadDate));
        Assert.Throws<Exception>(() => catalog.Import(dir, "", "", "", UploadDate));
        // Both refused imports leave the catalog unchanged.
        Assert.Empty(catalog.Products);
    }
}
