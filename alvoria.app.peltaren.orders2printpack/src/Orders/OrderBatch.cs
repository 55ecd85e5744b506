/*
 * Builds a print batch from the shop's orders CSV. Load checks the mapped columns, makes one
 * OrderLine per row, and marks it digital by a format substring. It then finds the line's source
 * photo by file name anywhere under the source folder. Generate copies the print lines into the
 * output folder under names from OutputFileMask. WriteProtocol lists only the lines that Generate
 * copied, so it must follow Generate. Each Load replaces Lines entirely.
 */
using System.Data;
using System.IO.Abstractions;
using alvoria.app.peltaren.orders2printpack.Extensions;
using alvoria.app.peltaren.orders2printpack.Properties;
using Ixnezo.Foundation.Core.IO;

namespace alvoria.app.peltaren.orders2printpack.Orders;

/// <summary>
/// Reads the shop's orders export through the MapCol* settings, finds each line's source photo,
/// copies the printed lines into the batch folder and writes the batch protocol.
/// </summary>
public class OrderBatch
{
    /// <summary>
    /// The order here must match the order of values that WriteProtocol adds to each row.
    /// </summary>
    private static readonly string[] ProtocolColumns =
        ["order_no", "email", "prod_cat", "prod_name", "prod_var_type", "qty", "file", "ext_order_no", "ext_order_date"];

    private readonly IFileSystem _fs;
    private readonly AppSettings _settings;

    public OrderBatch(IFileSystem fs, AppSettings settings)
    {
        _fs = fs ?? throw new ArgumentNullException(nameof(fs));
        _settings = settings ?? throw new ArgumentNullException(nameof(settings));
    }

    public List<OrderLine> Lines { get; private set; } = [];

    /// <summary>
    /// Lines for the print service: those whose format does not contain FormatDigitalContains.
    /// </summary>
    public IEnumerable<OrderLine> PrintLines => Lines.Where(l => !l.IsDigital);

    public IEnumerable<OrderLine> DigitalLines => Lines.Where(l => l.IsDigital);

    /// <summary>
    /// True once Generate has copied at least one print line.
    /// </summary>
    public bool IsGenerated => PrintLines.Any(l => l.OutputFile != null);

    public void Load(string ordersCsv, string sourceDir)
    {
        if (string.IsNullOrEmpty(ordersCsv))
            throw new Exception("Vstupní CSV soubor objednávek musí být vybrán.");
        if (string.IsNullOrEmpty(sourceDir))
            throw new Exception("Zdrojový adresář musí být vybrán.");

        var table = _fs.CsvToDataTable(ordersCsv, _settings.CSVDelimiter, true);

        // Column returns the name when present and otherwise throws naming the file and column, so
        // all seven mapped columns are checked before any row is read.
        string Column(string name) => table.Columns.Contains(name)
            ? name
            : throw new Exception($"V souboru objednávek '{ordersCsv}' chybí sloupec '{name}'.");

        var orderNo = Column(_settings.MapColOrderNo);
        var email = Column(_settings.MapColEmail);
        var prodCat = Column(_settings.MapColProductCat);
        var prodName = Column(_settings.MapColProductName);
        var prodVarType = Column(_settings.MapColProductFormat);
        var qty = Column(_settings.MapColQuantity);
        var uri = Column(_settings.MapColUri);

        // Sources are listed once, recursively and filtered by SourceSearchPattern, then searched
        // for each line.
        var sources = _fs.Directory.GetFiles(sourceDir, _settings.SourceSearchPattern, SearchOption.AllDirectories);

        Lines = table.Rows.Cast<DataRow>().Select((row, i) =>
        {
            var line = new OrderLine
            {
                LineNo = i + 1,
                OrderNo = row[orderNo].ToString(),
                Email = row[email].ToString(),
                ProdCat = row[prodCat].ToString(),
                ProdName = row[prodName].ToString(),
                ProdVarType = row[prodVarType].ToString(),
                Qty = row[qty].ToString(),
                Uri = row[uri].ToString(),
            };
            // An ordinal, case-sensitive test. With the default "Digitální", a format such as
            // "Digitální kopie" is digital, and an empty setting would make every line digital.
            line.IsDigital = line.ProdVarType.Contains(_settings.FormatDigitalContains);
            // Takes the text after the last '/', or the whole Uri when there is none, since -1 + 1
            // is 0. A Uri ending in "/20x30/3.jpg" gives "3.jpg". The length check matters because
            // Replace throws on an empty old value.
            line.SourceFileName = line.Uri.Substring(line.Uri.LastIndexOf('/') + 1);
            if (_settings.RemoveFromUri.Length > 0)
                line.SourceFileName = line.SourceFileName.Replace(_settings.RemoveFromUri, string.Empty);
            // Names are compared ignoring case. If the same name sits in several subfolders, the
            // first in GetFiles order is used.
            line.SourceFile = sources.FirstOrDefault(f =>
                string.Equals(_fs.Path.GetFileName(f), line.SourceFileName, StringComparison.OrdinalIgnoreCase));
            return line;
        }).ToList();
    }

    /// <summary>
    /// Copies the source of every printed line into outputDir under a name made by OutputFileMask.
    /// A line whose source is missing is not copied.
    /// </summary>
    public (int Copied, int Missing) Generate(string outputDir)
    {
        // Only files directly in outputDir are deleted, not subfolders.
        if (_settings.CleanupOutputDir)
        {
            foreach (var file in _fs.Directory.GetFiles(outputDir))
                _fs.File.Delete(file);
        }

        foreach (var line in PrintLines)
        {
            // Cleared first so a path from an earlier Generate call does not survive for a line
            // that is skipped now.
            line.OutputFile = null;
            if (line.SourceFile == null)
                continue;

            // With the default mask, order 1001, format 13x18, qty 2 and file 3.jpg give
            // "1001_13x18_2ks_3.jpg". The name is then sanitized and the copy overwrites an
            // existing file.
            var name = new ExtendedParametrizedString(_settings.OutputFileMask, new Dictionary<string, string>
            {
                ["order_no"] = line.OrderNo,
                ["email"] = line.Email,
                ["prod_cat"] = line.ProdCat,
                ["prod_name"] = line.ProdName,
                ["prod_var_type"] = line.ProdVarType,
                ["qty"] = line.Qty,
                ["file"] = _fs.Path.GetFileName(line.SourceFile),
            }, "{", "}").ToString();

            line.OutputFile = _fs.Path.Combine(outputDir, FileUtils.SanitizedFileName(_fs, name));
            _fs.File.Copy(line.SourceFile, line.OutputFile, true);
        }

        // Copied and Missing both count print lines only, so digital lines appear in neither.
        return (PrintLines.Count(l => l.OutputFile != null), PrintLines.Count(l => l.SourceFile == null));
    }

    /// <summary>
    /// One row per copied line, in the columns that Tisk štítků reads.
    /// </summary>
    public void WriteProtocol(string protocolFile, string externalOrder, DateTime externalOrderDate)
    {
        var table = new DataTable();
        foreach (var column in ProtocolColumns)
            table.Columns.Add(column);

        // Lines without OutputFile, either not generated or without a source, get no protocol row.
        foreach (var line in PrintLines.Where(l => l.OutputFile != null))
        {
            table.Rows.Add(line.OrderNo, line.Email, line.ProdCat, line.ProdName, line.ProdVarType, line.Qty,
                _fs.Path.GetFileName(line.OutputFile), externalOrder, externalOrderDate.ToString("yyyy-MM-dd"));
        }

        CsvUtils.DataTableToCsv(_fs, table, protocolFile, _settings.CSVDelimiter);
    }
}
