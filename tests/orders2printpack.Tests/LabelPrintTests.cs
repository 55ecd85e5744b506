/*
 * Checks the label path from CSV to spreadsheet. CsvToDataTable reads the file,
 * FormLabelPrint.ProcessData groups the lines into labels, and ExcelLabelGenerator fills a
 * template into cells of an .xlsx. The file is then opened with the Open XML SDK and validated.
 * The remaining tests cover the CSV readers and the attribute-driven CsvParser.
 */
using System.Data;
using System.IO.Abstractions;
using System.IO.Abstractions.TestingHelpers;
using alvoria.app.peltaren.orders2printpack;
using alvoria.app.peltaren.orders2printpack.Extensions;
using alvoria.app.peltaren.orders2printpack.Labels;
using alvoria.app.peltaren.orders2printpack.Properties;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Validation;
using Xunit;

namespace orders2printpack.Tests;

public class LabelPrintTests
{
    [Fact]
    public void LabelJob_WritesOneLabelPerOrderAndCategory()
    {
        var dir = TestFiles.NewDir();
        // Order 1001 has Portréty 10x15 lines of 1 and 2 pieces plus a Krajiny line. That makes
        // three labels, one per order and category, with pieces summed per format.
        var csv = TestFiles.Write(dir, "protocol.csv",
            "order_no;email;prod_cat;prod_var_type;qty",
            "1001;anna@example.com;Portréty;10x15;1",
            "1001;anna@example.com;Portréty;10x15;2",
            "1001;anna@example.com;Portréty;13x18;1",
            "1001;anna@example.com;Krajiny;10x15;1",
            "1002;petr_novak_2@example.com;Portréty;20x30;4");
        var xlsx = Path.Combine(dir, "labels.xlsx");

        // As FormLabelPrint joins it: open the CSV, process it, generate with the settings.
        var data = new FileSystem().CsvToDataTable(csv, AppSettings.Default.CSVDelimiter, true);
        using var form = new FormLabelPrint();
        var labels = form.ProcessData(data);
        // The settings template writes line breaks as {cr}.
        var generated = new ExcelLabelGenerator(AppSettings.Default.LabelTemplate.Replace("{cr}", "\n"))
            .GenerateLabels(labels, xlsx, 2, 2, double.Parse(AppSettings.Default.LabelWidth), double.Parse(AppSettings.Default.LabelHeight));

        Assert.True(generated);
        using var document = SpreadsheetDocument.Open(xlsx, false);
        var worksheetPart = document.WorkbookPart!.WorksheetParts.Single();
        Assert.Empty(new OpenXmlValidator().Validate(worksheetPart));

        var worksheet = worksheetPart.Worksheet;
        // The spreadsheet schema prescribes this order of worksheet children.
        Assert.Equal(["cols", "sheetData", "pageMargins", "pageSetup"], worksheet.ChildElements.Select(e => e.LocalName));

        var cells = worksheet.Descendants<Cell>().ToDictionary(c => c.CellReference!.Value!, c => c.InnerText);
        // With two columns per page the labels fill A1 and B1 and then the next row. Krajiny comes
        // before Portréty, and the empty fourth place gets no cell.
        Assert.Equal(["A1", "B1", "A2"], cells.Keys);
        Assert.Equal("1001\nanna@example.com\nKrajiny\n10x15: 1 ks\n", cells["A1"]);
        Assert.Equal("1001\nanna@example.com\nPortréty\n10x15: 3 ks\n13x18: 1 ks\n", cells["B1"]);
        Assert.Equal("1002\npetr_novak_2@example.com\nPortréty\n20x30: 4 ks\n", cells["A2"]);
        Assert.True(worksheet.Descendants<Cell>().First().Descendants<Bold>().Any());
    }

    [Fact]
    public void GenerateLabels_LaysPagesOutAsConsecutiveRows()
    {
        var data = new DataTable();
        data.Columns.Add("n");
        for (var i = 1; i <= 7; i++)
            data.Rows.Add(i.ToString());
        var xlsx = Path.Combine(TestFiles.NewDir(), "pages.xlsx");

        // The first count acts as columns and the second as rows per page. With 3 and 1, labels 1
        // to 3 fill row 1, labels 4 to 6 fill row 2, and label 7 starts row 3.
        Assert.True(new ExcelLabelGenerator("{n}").GenerateLabels(data, xlsx, 3, 1));

        using var document = SpreadsheetDocument.Open(xlsx, false);
        var cells = document.WorkbookPart!.WorksheetParts.Single().Worksheet.Descendants<Cell>()
            .ToDictionary(c => c.CellReference!.Value!, c => c.InnerText);
        Assert.Equal("4", cells["A2"]);
        Assert.Equal("7", cells["A3"]);
        // Clone copies only the columns, and the resulting empty table is expected to throw
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => new ExcelLabelGenerator("{n}").GenerateLabels(data.Clone(), xlsx, 3, 1));
    }

    [Fact]
    public void CsvToDataTable_HandlesQuotesDelimitersAndShortRows()
    {
        var dir = TestFiles.NewDir();
        var csv = TestFiles.Write(dir, "a.csv",
            "a;;b;;c",
            "\"x;;y\";;\"say \"\"hi\"\"\";;3",
            "",
            "only");

        // The delimiter may be several characters long. A quoted field keeps delimiters inside it
        // and turns doubled quotes into one.
        var table = new FileSystem().CsvToDataTable(csv, ";;", true);

        Assert.Equal(["a", "b", "c"], table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        // The blank line is skipped, and the short row gets DBNull for the columns it lacks.
        Assert.Equal(2, table.Rows.Count);
        Assert.Equal(["x;;y", "say \"hi\"", "3"], table.Rows[0].ItemArray.Select(v => v!.ToString()));
        Assert.Equal(DBNull.Value, table.Rows[1]["b"]);

        var noHeader = new FileSystem().CsvToDataTable(csv, ";;", false);
        // Without a header the columns are named Column1, Column2 and so on, and the header line
        // becomes a data row, which makes three rows.
        Assert.Equal("Column3", noHeader.Columns[2].ColumnName);
        Assert.Equal(3, noHeader.Rows.Count);
        // The overload without a delimiter still throws FileNotFoundException for a missing file.
        Assert.Throws<FileNotFoundException>(() => new FileSystem().CsvToDataTable(Path.Combine(dir, "none.csv")));

        var mock = new MockFileSystem();
        mock.AddFile("/a.csv", new MockFileData("a,b\n1,2"));
        // CsvToDictionaryList splits on commas here and keys each row's values by header name.
        Assert.Equal("2", CsvUtils.CsvToDictionaryList(mock, "/a.csv").Single()["b"]);
    }

    private class Row
    {
        [CsvColumn("name")]
        public string Name { get; set; } = "default";

        [CsvColumn("count")]
        public int Count { get; set; }

        /// <summary>
        /// Index = 0 maps by position, so First gets the id column even though no header is named
        /// fixed.
        /// </summary>
        [CsvColumn("fixed", Index = 0)]
        public string First { get; set; } = string.Empty;

        [CsvColumn("day")]
        public DayOfWeek? Day { get; set; }
    }

    [Fact]
    public void CsvParser_MapsColumnsByHeaderAndIndex()
    {
        var csv = TestFiles.Write(TestFiles.NewDir(), "rows.csv",
            "id,count,name,day",
            "a,2,\"x, y\",Monday",
            "b,notanumber",
            "",
            "c");

        var rows = CsvParser.Parse<Row>(csv).ToList();

        // The blank line yields no row. In row b the unparsable count leaves 0, and the absent
        // name keeps its default.
        Assert.Equal(3, rows.Count);
        Assert.Equal(("a", 2, "x, y", DayOfWeek.Monday), (rows[0].First, rows[0].Count, rows[0].Name, rows[0].Day));
        Assert.Equal(("b", 0, "default"), (rows[1].First, rows[1].Count, rows[1].Name));
        Assert.Equal("c", rows[2].First);
    }
}
