/*
 * Runs EmailProcessor end to end. Prepare loads two order files through OrderBatch and stores one
 * mail item per recipient, and Send uploads each item's photos to the TSS server and mails the
 * link. The tests then check the results through a fresh EmailProcessor reading the storage,
 * through the maildir and through the downloaded zip.
 */
using System.IO.Abstractions;
using System.IO.Compression;
using System.Net;
using System.Text;
using alvoria.app.peltaren.orders2printpack.EmailStorage;
using alvoria.app.peltaren.orders2printpack.Orders;
using Xunit;

namespace orders2printpack.Tests;

/// <summary>
/// Runs against the TSS stand-in and aiosmtpd that .ci/run starts (README): the TSS address and key
/// are the settings' defaults, the maildir is O2P_MAILDIR.
/// </summary>
public class DigitalSendTests
{
    /// <summary>
    /// Delivered mails are read from its new subfolder, and the fallback applies when the variable
    /// is unset.
    /// </summary>
    private static readonly string MailDir = Environment.GetEnvironmentVariable("O2P_MAILDIR") ?? "/tmp/o2p-maildir";

    private readonly IFileSystem _fs = new FileSystem();

    /// <summary>
    /// The TSS key and URL here differ from the settings. Changing only the settings key to a wrong
    /// one yields a 401 below, so the tests pass only if the settings' TSS values are the ones
    /// used.
    /// </summary>
    private static void WriteConfiguration(string dir)
    {
        TestFiles.Write(dir, EmailProcessor.ConfigurationFileName,
            "{ \"tss-api-key\": \"from-file\", \"tss-url\": \"http://from-file\", \"smtp-server\": \"127.0.0.1\",",
            "  \"smtp-server-port\": 2525, \"smtp-server-user\": \"foto@localhost\", \"smtp-server-pwd\": \"\",",
            "  \"smtp-enable-ssl\": false }");
    }

    private (EmailProcessor Processor, string Storage, string Anna, string Petr) Prepare(string dir)
    {
        // The random tag keeps the addresses unique per run, so mails that earlier runs left in
        // the shared maildir do not match.
        var tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        var (anna, petr) = ($"anna.{tag}@example.com", $"petr.{tag}@example.com");
        var source = Path.Combine(dir, "source");
        TestFiles.Write(source, "a/IMG_1.jpg", "photo one");
        TestFiles.Write(source, "b/IMG_2.jpg", "photo two");
        TestFiles.Write(source, "IMG_3.jpg", "photo three");
        // Three of these lines are digital because their format contains the FormatDigitalContains
        // text, and Digitální HD counts too. IMG_9 has no source file, which fits the expected (2,
        // 1).
        var annaOrders = OrderBatchTests.WriteOrders(Path.Combine(dir, "anna"),
            $"1001;{anna};K;P;Digitální;1;IMG_1_nahled.jpg",
            $"1003;{anna};K;P;Digitální HD;1;IMG_2_nahled.jpg",
            $"1003;{anna};K;P;10x15;1;IMG_3_nahled.jpg",
            $"1003;{anna};K;P;Digitální;1;IMG_9_nahled.jpg");
        var petrOrders = OrderBatchTests.WriteOrders(Path.Combine(dir, "petr"),
            $"1002;{petr};K;P;Digitální;1;IMG_3_nahled.jpg");
        var storage = Path.Combine(dir, "storage");
        var processor = new EmailProcessor(_fs, storage);

        var batch = new OrderBatch(_fs, OrderBatchTests.Settings());
        batch.Load(annaOrders, source);
        Assert.Equal((2, 1), processor.Prepare(batch.DigitalLines, "Vaše fotografie", "Dobrý den, posíláme fotografie."));
        batch.Load(petrOrders, source);
        // The empty subject is accepted here and rejected only by Send, which leaves Petr's item
        // ReadyForProcess.
        processor.Prepare(batch.DigitalLines, "", "Dobrý den.");

        return (processor, storage, anna, petr);
    }

    [Fact]
    public void DigitalJob_MailsLinkToZipOfRecipientsPhotos()
    {
        var dir = TestFiles.NewDir();
        WriteConfiguration(dir);
        var (_, storage, anna, petr) = Prepare(dir);

        // A new instance over the same storage shows that prepared items persist across processor
        // instances.
        var processor = new EmailProcessor(_fs, storage);
        var configuration = EmailProcessor.LoadConfiguration(_fs, dir, OrderBatchTests.Settings());
        var skipped = processor.Send(configuration, 4);

        Assert.Equal([$"{petr}: Email subject is required"], skipped);
        var items = new EmailProcessor(_fs, storage).Items;
        var item = items.Single(i => i.Metadata.EmailAddress == anna);
        // Anna's two orders end up in one item whose Orders lists them comma-separated.
        Assert.Equal((EmailStateEnum.Sent, "1001,1003"), (item.Metadata.State, item.Metadata.Orders));
        Assert.Equal(EmailStateEnum.ReadyForProcess, items.Single(i => i.Metadata.EmailAddress == petr).Metadata.State);

        var mails = Directory.GetFiles(Path.Combine(MailDir, "new")).Select(File.ReadAllText).Where(m => m.Contains(anna)).ToList();
        var mail = Assert.Single(mails);
        // The body after the first blank line is expected to be base64 UTF-8 text, and its last
        // line is the link.
        var body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\n\n") + 2)));
        var link = body.Substring(body.LastIndexOf('\n') + 1);
        Assert.StartsWith("Dobrý den, posíláme fotografie.", body);
        Assert.Equal(item.Metadata.Link, link);

        // IMG_3 is a print format and IMG_9 is missing, so the zip holds only IMG_1 and IMG_2,
        // stored without their a and b folders.
        using var zip = new ZipArchive(new MemoryStream(new WebClient().DownloadData(link)));
        Assert.Equal(["IMG_1.jpg", "IMG_2.jpg"], zip.Entries.Select(e => e.FullName).OrderBy(n => n));
        Assert.Equal("photo one", new StreamReader(zip.GetEntry("IMG_1.jpg")!.Open()).ReadToEnd().Trim());
    }

    [Fact]
    public void Send_FailsWithMessageOnWrongApiKey()
    {
        var dir = TestFiles.NewDir();
        WriteConfiguration(dir);
        var (processor, storage, anna, _) = Prepare(dir);
        var settings = OrderBatchTests.Settings();
        // Only the settings change, so the server's 401 must reach the item as Failed with the
        // status in Error.
        settings.TSSApiKey = "wrong";

        processor.Send(EmailProcessor.LoadConfiguration(_fs, dir, settings), 1024);

        var item = new EmailProcessor(_fs, storage).Items.Single(i => i.Metadata.EmailAddress == anna);
        Assert.Equal(EmailStateEnum.Failed, item.Metadata.State);
        Assert.Contains("401", item.Metadata.Error);
    }

    [Fact]
    public void Reset_OnlyWhereCanBeReset()
    {
        var (processor, storage, anna, petr) = Prepare(TestFiles.NewDir());
        processor.Items.Single(i => i.Metadata.EmailAddress == anna).Metadata.State = EmailStateEnum.Failed;
        // Reset is expected to return Failed to ReadyForProcess and leave Uploading alone, so it
        // counts 1.
        processor.Items.Single(i => i.Metadata.EmailAddress == petr).Metadata.State = EmailStateEnum.Uploading;

        Assert.Equal(1, processor.Reset(processor.Items));

        var states = new EmailProcessor(_fs, storage).Items.Select(i => i.Metadata.State);
        // The expected order relies on Items listing Anna before Petr.
        Assert.Equal([EmailStateEnum.ReadyForProcess, EmailStateEnum.Uploading], states);
    }

    [Fact]
    public void LoadConfiguration_NamesMissingOrIncompleteFile()
    {
        var dir = TestFiles.NewDir();
        var path = Path.Combine(dir, EmailProcessor.ConfigurationFileName);

        // Both a missing file and one without the required keys throw a plain Exception whose
        // message names the file path.
        Assert.Contains(path, Assert.Throws<Exception>(() => EmailProcessor.LoadConfiguration(_fs, dir, OrderBatchTests.Settings())).Message);

        TestFiles.Write(dir, EmailProcessor.ConfigurationFileName, "{ \"smtp-server\": \"127.0.0.1\" }");
        Assert.Contains(path, Assert.Throws<Exception>(() => EmailProcessor.LoadConfiguration(_fs, dir, OrderBatchTests.Settings())).Message);
    }
}
