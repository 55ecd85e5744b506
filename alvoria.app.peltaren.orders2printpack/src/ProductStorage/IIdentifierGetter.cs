namespace alvoria.app.peltaren.orders2printpack.ProductStorage;

/// <summary>
/// Gives the identifier that a ListView row keeps in its Tag, so the selection survives rebinding.
/// </summary>
public interface IIdentifierGetter
{
    string GetIdentifier();
}
