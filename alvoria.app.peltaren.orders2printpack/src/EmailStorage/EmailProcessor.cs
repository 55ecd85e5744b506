using System.IO.Abstractions;
using System.IO.Compression;
using System.Net;
using System.Net.Mail;
using System.Text.Json;
using alvoria.app.peltaren.orders2printpack.Orders;
using alvoria.app.peltaren.orders2printpack.Properties;

namespace alvoria.app.peltaren.orders2printpack.EmailStorage;

/// <summary>
/// The storage folder of the digital send: metadata.json with one item per recipient, and each
/// recipient's subfolder of photos. Prepares the items from the digital order lines and sends them:
/// zip, upload to TSS, e-mail with the link.
/// </summary>
public class EmailProcessor
{
    public const string MetadataFileName = "metadata.json";
    public const string ConfigurationFileName = "emailprocessor.json";

    private readonly IFileSystem _fs;
    private readonly string _storageDir;

    public EmailProcessor(IFileSystem fs, string storageDir)
    {
        _fs = fs ?? throw new ArgumentNullException(nameof(fs));
        _storageDir = storageDir ?? throw new ArgumentNullException(nameof(storageDir));

        var metadata = _fs.File.Exists(MetadataPath)
            ? JsonSerializer.Deserialize<List<MetadataItem>>(_fs.File.ReadAllText(MetadataPath)) ?? []
            : [];
        Items = metadata.Select(m => new EmailItem(m, _storageDir, _fs)).ToList();
    }

    public List<EmailItem> Items { get; }

    private string MetadataPath => _fs.Path.Combine(_storageDir, MetadataFileName);

    /// <summary>
    /// Reads emailprocessor.json from configDir; the TSS address and key are the ones of Edit CFG.
    /// </summary>
    public static EmailProcessorConfiguration LoadConfiguration(IFileSystem fs, string configDir, AppSettings settings)
    {
        var path = fs.Path.Combine(configDir, ConfigurationFileName);
        EmailProcessorConfiguration? configuration;
        try
        {
            configuration = JsonSerializer.Deserialize<EmailProcessorConfiguration>(fs.File.ReadAllText(path));
        }
        catch (Exception e)
        {
            throw new Exception($"Konfigurace odesílání '{path}' chybí nebo je neúplná: {e.Message}", e);
        }

        if (configuration == null)
            throw new Exception($"Konfigurace odesílání '{path}' je prázdná.");

        configuration.TssUrl = settings.TSSUri;
        configuration.TssAPIKey = settings.TSSApiKey;
        return configuration;
    }

    public void Save()
    {
        _fs.File.WriteAllText(MetadataPath,
            JsonSerializer.Serialize(Items.Select(i => i.Metadata), new JsonSerializerOptions { WriteIndented = true }));
    }

    /// <summary>
    /// Groups the digital lines by e-mail: each group's photos go to its recipient's folder, and its
    /// item, new or existing, gets the order numbers, the subject and body, and ReadyForProcess.
    /// </summary>
    public (int Copied, int Missing) Prepare(IEnumerable<OrderLine> digitalLines, string subject, string body)
    {
        var lines = digitalLines.ToList();

        foreach (var group in lines.Where(l => l.SourceFile != null).GroupBy(l => l.Email, StringComparer.OrdinalIgnoreCase))
        {
            var item = Items.FirstOrDefault(i => string.Equals(i.Metadata.EmailAddress, group.Key, StringComparison.OrdinalIgnoreCase));
            if (item == null)
            {
                item = new EmailItem(new MetadataItem { EmailAddress = group.Key }, _storageDir, _fs);
                item.Metadata.DirectoryName = item.NormalizedRecipient;
                Items.Add(item);
            }

            item.Metadata.Orders = string.Join(",", item.Metadata.Orders.Split(',')
                .Concat(group.Select(l => l.OrderNo)).Where(o => o.Length > 0).Distinct());
            item.Metadata.Subject = subject;
            item.Metadata.Body = body;
            item.Metadata.State = EmailStateEnum.ReadyForProcess;

            if (!item.EnsureDirectoryExists())
                throw new Exception($"Adresář '{item.DirectoryPath}' nelze vytvořit.");

            foreach (var line in group)
                _fs.File.Copy(line.SourceFile!, item.GetFilePath(_fs.Path.GetFileName(line.SourceFile)), true);
        }

        Save();
        return (lines.Count(l => l.SourceFile != null), lines.Count(l => l.SourceFile == null));
    }

    /// <summary>
    /// Sends each item in ReadyForProcess that Validate accepts (so IsReadyForProcessing holds);
    /// returns the messages of the items skipped. A failure leaves its item Failed with the message; metadata.json follows each state.
    /// </summary>
    public List<string> Send(EmailProcessorConfiguration configuration, int chunkSize)
    {
        var skipped = new List<string>();

        foreach (var item in Items.Where(i => i.Metadata.State == EmailStateEnum.ReadyForProcess))
        {
            var (isValid, errors) = item.Validate();
            if (!isValid)
            {
                skipped.Add($"{item.Metadata.EmailAddress}: {string.Join(", ", errors)}");
                continue;
            }

            try
            {
                SetState(item, EmailStateEnum.Processing);
                var zipPath = _fs.Path.Combine(_storageDir, item.GenerateZipFileName());
                using (var zip = new ZipArchive(_fs.File.Create(zipPath), ZipArchiveMode.Create))
                {
                    foreach (var file in item.JpgFiles)
                    {
                        using var entry = zip.CreateEntry(_fs.Path.GetFileName(file)).Open();
                        using var source = _fs.File.OpenRead(file);
                        source.CopyTo(entry);
                    }
                }

                SetState(item, EmailStateEnum.Uploading);
                using (var zip = _fs.File.OpenRead(zipPath))
                    item.Metadata.Link = new TssClient(configuration.TssUrl, configuration.TssAPIKey, chunkSize)
                        .Upload(zip, _fs.Path.GetFileName(zipPath));

                using (var smtp = new SmtpClient(configuration.SmtpServer, configuration.SmtpServerPort))
                {
                    smtp.EnableSsl = configuration.SmtpEnableSsl;
                    smtp.Credentials = new NetworkCredential(configuration.SmtpServerUser, configuration.SmtpServerPassword);
                    using var message = new MailMessage(configuration.SmtpServerUser, item.Metadata.EmailAddress,
                        item.Metadata.Subject, item.Metadata.Body + Environment.NewLine + Environment.NewLine + item.Metadata.Link);
                    smtp.Send(message);
                }

                item.Metadata.Error = string.Empty;
                SetState(item, EmailStateEnum.Sent);
            }
            catch (Exception e)
            {
                item.Metadata.Error = e.Message;
                SetState(item, EmailStateEnum.Failed);
            }
        }

        return skipped;
    }

    /// <summary>
    /// Sets the given items back to ReadyForProcess where CanBeReset allows it.
    /// </summary>
    public int Reset(IEnumerable<EmailItem> items)
    {
        var reset = items.Where(i => i.CanBeReset).ToList();
        foreach (var item in reset)
            item.Metadata.State = EmailStateEnum.ReadyForProcess;

        Save();
        return reset.Count;
    }

    private void SetState(EmailItem item, EmailStateEnum state)
    {
        item.Metadata.State = state;
        Save();
    }
}
