// Replacement for the PCLStorage package, which is not served here: real files in the app's data
// folder on this machine (the user's local application data folder, moved by XDG_DATA_HOME), with
// only what the app calls.
using System;
using System.IO;
using System.Threading.Tasks;

namespace PCLStorage
{
    public enum CreationCollisionOption
    {
        OpenIfExists,
        ReplaceExisting
    }

    public enum ExistenceCheckResult
    {
        NotFound,
        FileExists,
        FolderExists
    }

    public interface IFile
    {
        Task<string> ReadAllTextAsync();

        Task WriteAllTextAsync(string contents);
    }

    public interface IFolder
    {
        Task<ExistenceCheckResult> CheckExistsAsync(string name);

        Task<IFolder> GetFolderAsync(string name);

        Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option);

        Task<IFile> GetFileAsync(string name);

        Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option);
    }

    public class FileSystem
    {
        public static FileSystem Current { get; } = new FileSystem();

        public IFolder LocalStorage => new FileSystemFolder(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
    }

    // The work is done at once and handed back as finished tasks, as the small files here need.
    class FileSystemFolder : IFolder
    {
        readonly string path;

        public FileSystemFolder(string path) => this.path = path;

        public Task<ExistenceCheckResult> CheckExistsAsync(string name)
        {
            var full = Path.Combine(path, name);
            var result = File.Exists(full) ? ExistenceCheckResult.FileExists
                : Directory.Exists(full) ? ExistenceCheckResult.FolderExists
                : ExistenceCheckResult.NotFound;
            return Task.FromResult(result);
        }

        /// <summary>
        /// No existence check is made, whereas PCLStorage throws DirectoryNotFoundException for a
        /// missing folder.
        /// </summary>
        public Task<IFolder> GetFolderAsync(string name) => Task.FromResult<IFolder>(new FileSystemFolder(Path.Combine(path, name)));

        public Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option)
        {
            Directory.CreateDirectory(Path.Combine(path, desiredName));
            return GetFolderAsync(desiredName);
        }

        /// <summary>
        /// Returns a file for any name without checking that it exists, whereas PCLStorage throws
        /// FileNotFoundException; here a missing file fails only in ReadAllTextAsync.
        /// </summary>
        public Task<IFile> GetFileAsync(string name) => Task.FromResult<IFile>(new FileSystemFile(Path.Combine(path, name)));

        public Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option)
        {
            var full = Path.Combine(path, desiredName);
            if (option == CreationCollisionOption.ReplaceExisting || !File.Exists(full))
                File.WriteAllText(full, "");
            return GetFileAsync(desiredName);
        }
    }

    class FileSystemFile : IFile
    {
        readonly string path;

        public FileSystemFile(string path) => this.path = path;

        public Task<string> ReadAllTextAsync() => Task.FromResult(File.ReadAllText(path));

        public Task WriteAllTextAsync(string contents)
        {
            File.WriteAllText(path, contents);
            return Task.CompletedTask;
        }
    }
}
