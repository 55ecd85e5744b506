/*
 * Checks OrderBatch. Load reads an order CSV through the column mapping in AppSettings and finds
 * each line's source photo under a folder. Generate copies the printed lines into an output folder
 * under names built from OutputFileMask, and WriteProtocol writes a CSV of what was copied.
 * WriteOrders and Settings are shared with DigitalSendTests.
 */
using System.IO.Abstractions;
using alvoria.app.peltaren.orders2printpack.Extensions;
using alvoria.app.peltaren.orders2printpack.Orders;
using alvoria.app.peltaren.orders2printpack.Properties;
using Xunit;

namespace orders2printpack.Tests;

public class OrderBatchTests
{
    internal static string WriteOrders(string dir, params string[] lines)
    {
        // The header uses the names that Settings maps, in the column order the order lines
        // follow.
        return TestFiles.Write(dir, "orders.csv",
            new[] { "Objednavka;Email;Kategorie;Produkt;Format;Pocet;Obrazek" }.Concat(lines).ToArray());
    }

    internal static AppSettings Settings()
    {
        // The mask yields names such as 1001_10x15_2x_IMG_1.jpg, and a line counts as digital when
        // its format contains Digitální.
        return new AppSettings
        {
            CSVDelimiter = ";",
            MapColOrderNo = "Objednavka",
            MapColEmail = "Email",
            MapColProductCat = "Kategorie",
            MapColProductName = "Produkt",
            MapColProductFormat = "Format",
            MapColQuantity = "Pocet",
            MapColUri = "Obrazek",
            RemoveFromUri = "_nahled",
            OutputFileMask = "{order_no}_{prod_var_type}_{qty}x_{file}",
            FormatDigitalContains = "Digitální",
            SourceSearchPattern = "*.jpg",
        };
    }

    [Fact]
    public void BatchJob_CopiesPrintedLinesAndWritesProtocol()
    {
        var dir = TestFiles.NewDir();
        var source = Path.Combine(dir, "source");
        TestFiles.Write(source, "2026/portrety/IMG_1.jpg", "one");
        TestFiles.Write(source, "2026/krajiny/IMG_2.jpg", "two");
        // IMG_2.png shares its name with a wanted photo but is ignored, because
        // SourceSearchPattern is *.jpg.
        TestFiles.Write(source, "IMG_2.png", "not a photo");
        var output = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
        // The URL's file name loses _nahled and becomes IMG_1.jpg. The Digitální line is not
        // printed, and IMG_9 has no source.
        var orders = WriteOrders(dir,
            "1001;anna@example.com;Portréty;Anna;10x15;2;https://shop/img/IMG_1_nahled.jpg",
            "1001;anna@example.com;Krajiny;Les;13x18;1;https://shop/img/IMG_2_nahled.jpg",
            "1001;anna@example.com;Portréty;Anna;Digitální;1;https://shop/img/IMG_1_nahled.jpg",
            "1002;petr@example.com;Krajiny;Hory;10x15;1;https://shop/img/IMG_9_nahled.jpg");

        var batch = new OrderBatch(new FileSystem(), Settings());
        batch.Load(orders, source);
        var (copied, missing) = batch.Generate(output);
        var protocol = Path.Combine(dir, "protocol.csv");
        batch.WriteProtocol(protocol, "EXT-7", new DateTime(2026, 12, 1));

        // That is two copies and one missing line, and the digital line counts as neither.
        Assert.Equal((2, 1), (copied, missing));
        Assert.Equal(["1001_10x15_2x_IMG_1.jpg", "1001_13x18_1x_IMG_2.jpg"],
            Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(f => f));
        Assert.Equal("two", File.ReadAllText(Path.Combine(output, "1001_13x18_1x_IMG_2.jpg")).Trim());
        // A missing line stays in PrintLines with a null SourceFile and a Source that names the
        // file sought.
        Assert.Equal("nenalezen: IMG_9.jpg", batch.PrintLines.Single(l => l.SourceFile == null).Source);

        var rows = new FileSystem().CsvToDataTable(protocol, ";", true);
        Assert.Equal(["order_no", "email", "prod_cat", "prod_name", "prod_var_type", "qty", "file", "ext_order_no", "ext_order_date"],
            rows.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
        // The protocol has two rows, so the missing IMG_9 line is left out, and the date is
        // written year-month-day.
        Assert.Equal(2, rows.Rows.Count);
        Assert.Equal(["1001", "anna@example.com", "Portréty", "Anna", "10x15", "2", "1001_10x15_2x_IMG_1.jpg", "EXT-7", "2026-12-01"],
            rows.Rows[0].ItemArray.Select(v => v!.ToString()));

        // As FormBatch lists the lines: values stay under their columns when the columns are reordered.
        using var list = new System.Windows.Forms.ListView();
        list.Columns.AddRange([new() { Tag = "OrderNo" }, new() { Tag = "Qty" }]);
        // Moving Qty to display position 0 must not move its value. Subitems follow the column
        // collection, and each Tag names the property shown.
        list.Columns[1].DisplayIndex = 0;
        list.BindData(batch.PrintLines);
        Assert.Equal(["1001", "2"], list.Items[0].SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Select(s => s.Text));
    }

    [Fact]
    public void Load_RefusesFileWithoutMappedColumn()
    {
        var dir = TestFiles.NewDir();
        var orders = TestFiles.Write(dir, "orders.csv", "Objednavka;Email", "1;a@b.cz");

        var error = Assert.Throws<Exception>(() => new OrderBatch(new FileSystem(), Settings()).Load(orders, dir));

        // The message is expected to name the missing Kategorie column.
        Assert.Contains("Kategorie", error.Message);
    }

    [Fact]
    public void Load_FindsSourcesByPatternAndUriRule()
    {
        var dir = TestFiles.NewDir();
        TestFiles.Write(dir, "a/IMG_1.jpg", "x");
        TestFiles.Write(dir, "b/IMG_1_nahled.jpg", "x");
        var orders = WriteOrders(dir,
            "1;a@b.cz;K;P;10x15;1;https://shop/img/IMG_1_nahled.jpg",
            "2;a@b.cz;K;P;10x15;1;IMG_1_nahled.jpg");
        var settings = Settings();

        var batch = new OrderBatch(new FileSystem(), settings);
        batch.Load(orders, dir);
        // The full URL and the bare name resolve alike by file name, and with _nahled removed the
        // copy in a is found.
        Assert.All(batch.Lines, l => Assert.Equal(Path.Combine(dir, "a", "IMG_1.jpg"), l.SourceFile));

        // The batch sees later changes to the same settings object. Without the removal the copy
        // in b is chosen, and with *.png nothing is found.
        settings.RemoveFromUri = string.Empty;
        batch.Load(orders, dir);
        Assert.All(batch.Lines, l => Assert.Equal(Path.Combine(dir, "b", "IMG_1_nahled.jpg"), l.SourceFile));

        settings.SourceSearchPattern = "*.png";
        batch.Load(orders, dir);
        Assert.All(batch.Lines, l => Assert.Null(l.SourceFile));
    }

    [Fact]
    public void Generate_CleansOutputDirOnlyWhenSet()
    {
        var dir = TestFiles.NewDir();
        TestFiles.Write(dir, "src/IMG_1.jpg", "x");
        var output = Path.Combine(dir, "out");
        var old = TestFiles.Write(output, "old.jpg", "old");
        var orders = WriteOrders(dir, "1;a@b.cz;K;P;10x15;1;IMG_1.jpg");
        var settings = Settings();

        var batch = new OrderBatch(new FileSystem(), settings);
        batch.Load(orders, Path.Combine(dir, "src"));
        batch.Generate(output);
        // Without CleanupOutputDir the earlier file stays in place.
        Assert.True(File.Exists(old));

        settings.CleanupOutputDir = true;
        batch.Generate(output);
        // With it set, only the newly generated file remains.
        Assert.Equal(["1_10x15_1x_IMG_1.jpg"], Directory.GetFiles(output).Select(Path.GetFileName));
    }
}
