// Stands in for Xceed Zip (namespace Xceed.Zip): files and folders inside a zip file, kept with
// System.IO.Compression. Paths inside the archive take \ or / and match without regard to case.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xceed.FileSystem;

namespace Xceed.Zip
{
    public class ZippedFile : AbstractFile
    {
        private readonly AbstractFile zipFile;
        private readonly string entry;

        public ZippedFile(AbstractFile zipFile, string path)
        {
            this.zipFile = zipFile;
            entry = ZippedFolder.Normalize(path);
        }

        public override string Name { get { return entry.Substring(entry.LastIndexOf('/') + 1); } }
        public override string FullName { get { return "\\" + entry.Replace('/', '\\'); } }
        public override bool Exists { get { return ZippedFolder.Read(zipFile, a => Find(a) != null); } }

        public override void Delete()
        {
            if (Exists) ZippedFolder.Update(zipFile, a => Find(a).Delete());
        }

        private ZipArchiveEntry Find(System.IO.Compression.ZipArchive archive)
        {
            return archive.Entries.FirstOrDefault(e => string.Equals(e.FullName, entry, StringComparison.OrdinalIgnoreCase));
        }

        internal override Stream OpenRead()
        {
            MemoryStream content = new MemoryStream();
            ZippedFolder.Read(zipFile, a =>
            {
                using (Stream s = Find(a).Open()) s.CopyTo(content);
                return true;
            });
            content.Position = 0;
            return content;
        }

        // The content is kept in memory and written into the archive when the stream is closed.
        internal override Stream OpenUpdate()
        {
            EntryStream content = new EntryStream(this);
            if (Exists)
                using (Stream s = OpenRead()) s.CopyTo(content);
            content.Position = 0;
            return content;
        }

        private class EntryStream : MemoryStream
        {
            private readonly ZippedFile file;

            public EntryStream(ZippedFile file)
            {
                this.file = file;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && CanRead)
                {
                    byte[] data = ToArray();
                    ZippedFolder.Update(file.zipFile, a =>
                    {
                        file.Find(a)?.Delete();
                        using (Stream s = a.CreateEntry(file.entry).Open()) s.Write(data, 0, data.Length);
                    });
                }
                base.Dispose(disposing);
            }
        }
    }

    public class ZippedFolder : AbstractFolder
    {
        private readonly AbstractFile zipFile;
        private readonly string folder;

        public ZippedFolder(AbstractFile zipFile, string path)
        {
            this.zipFile = zipFile;
            folder = Normalize(path);
        }

        internal static string Normalize(string path)
        {
            return path.Replace('\\', '/').Trim('/');
        }

        public override string Name { get { return folder == "" ? zipFile.Name : folder.Substring(folder.LastIndexOf('/') + 1); } }
        public override string FullName { get { return "\\" + folder.Replace('/', '\\'); } }
        public override bool Exists { get { return folder == "" ? zipFile.Exists : Read(zipFile, a => Under(a).Any()); } }

        public override void Delete()
        {
            if (Exists) Update(zipFile, a => { foreach (ZipArchiveEntry e in Under(a).ToList()) e.Delete(); });
        }

        public override AbstractFile GetFile(string name)
        {
            return new ZippedFile(zipFile, folder + "/" + name);
        }

        // A folder is there when some entry's path runs through it; entries that name a folder end with /.
        public override FileSystemItem[] GetItems(bool recursive)
        {
            List<string> paths = Read(zipFile, a => Under(a).Select(e => e.FullName.Substring(Prefix.Length)).ToList()) ?? new List<string>();
            HashSet<string> folders = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            List<FileSystemItem> files = new List<FileSystemItem>();
            foreach (string path in paths)
            {
                string[] parts = path.Split('/');
                for (int i = 1; i < parts.Length && (recursive || i == 1); i++)
                    folders.Add(string.Join("/", parts, 0, i));
                if (parts[parts.Length - 1] != "" && (recursive || parts.Length == 1))
                    files.Add(new ZippedFile(zipFile, Prefix + path));
            }
            return folders.Where(f => f != "").Select(f => (FileSystemItem)new ZippedFolder(zipFile, Prefix + f)).Concat(files).ToArray();
        }

        private string Prefix { get { return folder == "" ? "" : folder + "/"; } }

        private IEnumerable<ZipArchiveEntry> Under(System.IO.Compression.ZipArchive archive)
        {
            return archive.Entries.Where(e => e.FullName.StartsWith(Prefix, StringComparison.OrdinalIgnoreCase) && e.FullName.Length > Prefix.Length);
        }

        // Runs read on the archive in zipFile; a missing zip file gives the default value.
        internal static T Read<T>(AbstractFile zipFile, Func<System.IO.Compression.ZipArchive, T> read)
        {
            if (!zipFile.Exists) return default(T);
            using (Stream stream = zipFile.OpenRead())
            using (System.IO.Compression.ZipArchive archive = new System.IO.Compression.ZipArchive(stream, ZipArchiveMode.Read))
                return read(archive);
        }

        internal static void Update(AbstractFile zipFile, Action<System.IO.Compression.ZipArchive> update)
        {
            using (Stream stream = zipFile.OpenUpdate())
            using (System.IO.Compression.ZipArchive archive = new System.IO.Compression.ZipArchive(stream, ZipArchiveMode.Update))
                update(archive);
        }
    }

    // The whole content of a zip file.
    public class ZipArchive : ZippedFolder
    {
        public ZipArchive(AbstractFile zipFile) : base(zipFile, "")
        {
        }
    }
}
