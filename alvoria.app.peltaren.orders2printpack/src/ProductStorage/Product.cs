using alvoria.app.peltaren.orders2printpack.Extensions;

namespace alvoria.app.peltaren.orders2printpack.ProductStorage;

/// <summary>
/// One product of the shop's product CSV, as the detail panel of FormProductEdit shows it.
/// </summary>
public class Product : IIdentifierGetter
{
    [CsvColumn("id")]
    public int Id { get; set; }

    [CsvColumn("parent")]
    public string Parent { get; set; } = string.Empty;

    [CsvColumn("name")]
    public string Name { get; set; } = string.Empty;

    [CsvColumn("sku")]
    public string Sku { get; set; } = string.Empty;

    [CsvColumn("short_description")]
    public string ShortDescription { get; set; } = string.Empty;

    [CsvColumn("description")]
    public string Description { get; set; } = string.Empty;

    [CsvColumn("variants")]
    public string Variants { get; set; } = string.Empty;

    /// <summary>
    /// A double, which CsvParser reads and writes with the invariant decimal point.
    /// </summary>
    [CsvColumn("price")]
    public double Price { get; set; }

    [CsvColumn("categories")]
    public string Categories { get; set; } = string.Empty;

    [CsvColumn("uri")]
    public string Uri { get; set; } = string.Empty;

    public string GetIdentifier() => Id.ToString();
}
