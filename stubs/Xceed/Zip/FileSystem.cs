// Stands in for Xceed FileSystem (namespace Xceed.FileSystem): files and folders on disk, and the common
// base that lets WeatherReport's profile package copy between them and zipped files (Xceed.Zip).
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Xceed.FileSystem
{
    public abstract class FileSystemItem
    {
        public abstract string Name { get; }
        public abstract string FullName { get; }
        public abstract bool Exists { get; }
        public abstract void Delete();

        public override string ToString()
        {
            return FullName;
        }
    }

    public abstract class AbstractFile : FileSystemItem
    {
        internal abstract Stream OpenRead();

        // Opens the file for reading and writing, making it if it is missing.
        internal abstract Stream OpenUpdate();

        public void CopyTo(AbstractFile destination, bool replaceExisting)
        {
            if (destination.Exists && !replaceExisting)
                throw new IOException(string.Format("The file {0} already exists.", destination.FullName));
            using (Stream source = OpenRead())
            using (Stream target = destination.OpenUpdate())
            {
                target.SetLength(0);
                source.CopyTo(target);
            }
        }
    }

    public abstract class AbstractFolder : FileSystemItem
    {
        // The folder's files and subfolders; with recursive, those of every subfolder too.
        public abstract FileSystemItem[] GetItems(bool recursive);

        public abstract AbstractFile GetFile(string name);

        public AbstractFile[] GetFiles(bool recursive)
        {
            return GetItems(recursive).OfType<AbstractFile>().ToArray();
        }

        // Copies the files whose names match filter (* and ? as wildcards) to the same places under destination.
        public void CopyFilesTo(AbstractFolder destination, bool recursive, bool replaceExisting, string filter)
        {
            Regex match = new Regex("^" + Regex.Escape(filter).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            foreach (AbstractFile file in GetFiles(recursive))
            {
                if (match.IsMatch(file.Name))
                    file.CopyTo(destination.GetFile(file.FullName.Substring(FullName.Length).TrimStart('\\', '/')), replaceExisting);
            }
        }
    }

    public class DiskFile : AbstractFile
    {
        private readonly string path;

        public DiskFile(string path)
        {
            this.path = path;
        }

        public override string Name { get { return Path.GetFileName(path); } }
        public override string FullName { get { return path; } }
        public override bool Exists { get { return File.Exists(path); } }

        public override void Delete()
        {
            File.Delete(path);
        }

        internal override Stream OpenRead()
        {
            return File.OpenRead(path);
        }

        internal override Stream OpenUpdate()
        {
            string folder = Path.GetDirectoryName(path);
            if (folder != "")
                Directory.CreateDirectory(folder);
            return new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
        }
    }

    public class DiskFolder : AbstractFolder
    {
        private readonly string path;

        public DiskFolder(string path)
        {
            this.path = path;
        }

        public override string Name { get { return Path.GetFileName(path.TrimEnd('\\', '/')); } }
        public override string FullName { get { return path; } }
        public override bool Exists { get { return Directory.Exists(path); } }

        public override void Delete()
        {
            Directory.Delete(path, true);
        }

        public override AbstractFile GetFile(string name)
        {
            return new DiskFile(Path.Combine(path, name));
        }

        public override FileSystemItem[] GetItems(bool recursive)
        {
            SearchOption option = recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            return Directory.GetDirectories(path, "*", option).Select(d => (FileSystemItem)new DiskFolder(d))
                .Concat(Directory.GetFiles(path, "*", option).Select(f => new DiskFile(f))).ToArray();
        }
    }
}
