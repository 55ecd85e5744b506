/*
 * Wraps one email's metadata record together with the folder of JPG images that belongs to it,
 * resolved under a base path through an injectable file system. Every file-related property lists
 * the folder again on each access, so counts and sizes reflect the folder at the moment they are
 * read. The email address serves as the identifier and drives the zip file name. Together with
 * state, folder and content checks, it decides whether the item is ready, valid or resettable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Abstractions;
using alvoria.app.peltaren.orders2printpack.ProductStorage;

namespace alvoria.app.peltaren.orders2printpack.EmailStorage;

public class EmailItem : IIdentifierGetter
{
    private readonly MetadataItem _metadata;
    private readonly string _basePath;
    private readonly IFileSystem _fileSystem;

    public EmailItem(MetadataItem metadata, string basePath, IFileSystem fileSystem)
    {
        _metadata = metadata ?? throw new ArgumentNullException(nameof(metadata));
        _basePath = basePath ?? throw new ArgumentNullException(nameof(basePath));
        _fileSystem = fileSystem ?? throw new ArgumentNullException(nameof(fileSystem));
    }

    public MetadataItem Metadata => _metadata;

    /// <summary>
    /// The email address doubles as identifier, so ListView bindings tag rows with it and restore
    /// selections by it.
    /// </summary>
    public string GetIdentifier() => _metadata.EmailAddress;

    public string DirectoryPath => _fileSystem.Path.Combine(_basePath, _metadata.DirectoryName);

    public bool DirectoryExists => _fileSystem.Directory.Exists(DirectoryPath);

    /// <summary>
    /// Lists only the top folder with the *.jpg pattern; a missing folder gives an empty list
    /// rather than an exception.
    /// </summary>
    public IEnumerable<string> JpgFiles
    {
        get
        {
            if (!DirectoryExists)
                return [];

            return _fileSystem.Directory.GetFiles(DirectoryPath, "*.jpg");
        }
    }

    /// <summary>
    /// FileCount and TotalFileSize each list the folder again, so two reads may see different file
    /// sets if files change in between.
    /// </summary>
    public int FileCount => JpgFiles.Count();

    public long TotalFileSize => JpgFiles.Sum(f => _fileSystem.FileInfo.New(f).Length);

    /// <summary>
    /// Needs all three: state ReadyForProcess, an existing folder and at least one JPG.
    /// </summary>
    public bool IsReadyForProcessing => _metadata.State == EmailStateEnum.ReadyForProcess &&
                                       DirectoryExists && FileCount > 0;

    public bool CanBeReset => _metadata.State != EmailStateEnum.Processing &&
                             _metadata.State != EmailStateEnum.Uploading;

    public string NormalizedRecipient => _metadata.EmailAddress.Replace("@", "_at_").Replace(".", "_dot_");

    public string GenerateZipFileName(DateTime? timestamp = null)
    {
        // Defaults to local time with one-second resolution, so two names for one recipient in the
        // same second are equal.
        var dateStr = (timestamp ?? DateTime.Now).ToString("yyyyMMdd_HHmmss");
        return $"peltarenfoto_{NormalizedRecipient}_{dateStr}.zip";
    }

    /// <summary>
    /// Collects every failure instead of stopping at the first; a missing folder and an empty
    /// folder are reported exclusively.
    /// </summary>
    public (bool IsValid, List<string> ValidationErrors) Validate()
    {
        var errors = new List<string>();

        if (string.IsNullOrEmpty(_metadata.EmailAddress))
            errors.Add("Email address is required");

        if (!DirectoryExists)
            errors.Add($"Directory does not exist: {DirectoryPath}");
        else if (FileCount == 0)
            errors.Add("No JPG files found in directory");

        if (string.IsNullOrEmpty(_metadata.Subject))
            errors.Add("Email subject is required");

        if (string.IsNullOrEmpty(_metadata.Body))
            errors.Add("Email body is required");

        return (errors.Count == 0, errors);
    }

    public string GetSummary()
    {
        return $"{_metadata.EmailAddress} - {FileCount} files, {_metadata.State}, Orders: {_metadata.Orders}";
    }

    public IEnumerable<IFileInfo> GetFileDetails()
    {
        return JpgFiles.Select(f => _fileSystem.FileInfo.New(f));
    }

    public bool FileExists(string fileName)
    {
        if (string.IsNullOrEmpty(fileName))
            return false;

        var filePath = _fileSystem.Path.Combine(DirectoryPath, fileName);
        return _fileSystem.File.Exists(filePath);
    }

    public string GetFilePath(string fileName)
    {
        return _fileSystem.Path.Combine(DirectoryPath, fileName);
    }

    /// <summary>
    /// Any exception during creation becomes false; true means the folder existed or was created.
    /// </summary>
    public bool EnsureDirectoryExists()
    {
        try
        {
            if (!DirectoryExists)
            {
                _fileSystem.Directory.CreateDirectory(DirectoryPath);
            }

            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Returns null for an empty name or an absent file, so callers need no exception handling.
    /// </summary>
    public IFileInfo? GetFileInfo(string fileName)
    {
        if (string.IsNullOrEmpty(fileName))
            return null;

        var filePath = GetFilePath(fileName);
        if (!_fileSystem.File.Exists(filePath))
            return null;

        return _fileSystem.FileInfo.New(filePath);
    }
}
