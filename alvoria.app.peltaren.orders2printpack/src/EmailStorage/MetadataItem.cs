namespace alvoria.app.peltaren.orders2printpack.EmailStorage;

/// <summary>
/// One recipient's entry in the storage folder's metadata.json.
/// </summary>
public class MetadataItem
{
    public string EmailAddress { get; set; } = string.Empty;

    /// <summary>
    /// The recipient's subfolder of the storage folder.
    /// </summary>
    public string DirectoryName { get; set; } = string.Empty;

    /// <summary>
    /// Order numbers, comma separated.
    /// </summary>
    public string Orders { get; set; } = string.Empty;

    public string Subject { get; set; } = string.Empty;

    public string Body { get; set; } = string.Empty;

    public EmailStateEnum State { get; set; } = EmailStateEnum.ReadyForProcess;

    /// <summary>
    /// The download link after a successful upload.
    /// </summary>
    public string Link { get; set; } = string.Empty;

    /// <summary>
    /// The message of the last failure.
    /// </summary>
    public string Error { get; set; } = string.Empty;
}
