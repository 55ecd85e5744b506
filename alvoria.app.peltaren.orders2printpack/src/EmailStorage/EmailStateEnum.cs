namespace alvoria.app.peltaren.orders2printpack.EmailStorage;

/// <summary>
/// Where an item is on its way to the recipient; Sent and Failed end a send.
/// </summary>
public enum EmailStateEnum
{
    ReadyForProcess,
    Processing,
    Uploading,
    Sent,
    Failed
}
