/*
 * Holds the JSON settings for the TSS service and SMTP sending. The JsonRequired properties must
 * appear in the JSON, so their initial values apply only to objects built in code.
 */
using System.Text.Json.Serialization;

namespace alvoria.app.peltaren.orders2printpack.EmailStorage;

public class EmailProcessorConfiguration
{
    [JsonPropertyName("tss-api-key")]
    [JsonRequired]
    public string TssAPIKey { get; set; } = string.Empty;

    [JsonPropertyName("tss-url")]
    [JsonRequired]
    public string TssUrl { get; set; } = string.Empty;

    [JsonPropertyName("smtp-server")]
    [JsonRequired]
    public string SmtpServer { get; set; } = string.Empty;

    [JsonPropertyName("smtp-server-port")]
    [JsonRequired]
    public int SmtpServerPort { get; set; } = 587;

    [JsonPropertyName("smtp-server-user")]
    [JsonRequired]
    public string SmtpServerUser { get; set; } = string.Empty;

    [JsonPropertyName("smtp-server-pwd")]
    [JsonRequired]
    public string SmtpServerPassword { get; set; } = string.Empty;

    /// <summary>
    /// Optional in the JSON, so SSL stays on when the key is absent.
    /// </summary>
    [JsonPropertyName("smtp-enable-ssl")]
    public bool SmtpEnableSsl { get; set; } = true;
}
