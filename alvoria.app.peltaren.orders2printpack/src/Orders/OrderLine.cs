using alvoria.app.peltaren.orders2printpack.ProductStorage;

namespace alvoria.app.peltaren.orders2printpack.Orders;

/// <summary>
/// One line of the shop's orders export, with the source photo found for it.
/// </summary>
public class OrderLine : IIdentifierGetter
{
    /// <summary>
    /// 1-based number of the line among the file's data rows.
    /// </summary>
    public int LineNo { get; set; }

    public string OrderNo { get; set; } = string.Empty;

    public string Email { get; set; } = string.Empty;

    public string ProdCat { get; set; } = string.Empty;

    public string ProdName { get; set; } = string.Empty;

    public string ProdVarType { get; set; } = string.Empty;

    public string Qty { get; set; } = string.Empty;

    public string Uri { get; set; } = string.Empty;

    public bool IsDigital { get; set; }

    /// <summary>
    /// The file name looked up in the source folder: the last segment of Uri without RemoveFromUri.
    /// </summary>
    public string SourceFileName { get; set; } = string.Empty;

    /// <summary>
    /// Full path of the source file; null when none was found.
    /// </summary>
    public string? SourceFile { get; set; }

    /// <summary>
    /// Full path of the copy made by Generate; null until then or when the source is missing.
    /// </summary>
    public string? OutputFile { get; set; }

    public string Source => SourceFile ?? $"nenalezen: {SourceFileName}";

    public string GetIdentifier() => LineNo.ToString();
}
