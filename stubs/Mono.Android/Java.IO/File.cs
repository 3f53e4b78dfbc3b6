// Stand-in for Mono.Android: java.io.File.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { Path = Android.OS.Environment.MapPath(path); }

        public string Path { get; private set; }

        public File AbsoluteFile { get { return new File(System.IO.Path.GetFullPath(Path)); } }

        // The absolute path with "." and ".." resolved and links followed (as far as they exist).
        public string CanonicalPath
        {
            get
            {
                string full = System.IO.Path.GetFullPath(Path);
                var info = new System.IO.FileInfo(full);
                System.IO.FileSystemInfo target = info.Exists ? info.ResolveLinkTarget(true) : null;
                return target == null ? full : target.FullName;
            }
        }

        // As java.io.File: the path, so that file + "/name" names a file in it.
        public override string ToString() { return Path; }

        public bool IsDirectory { get { return System.IO.Directory.Exists(Path); } }

        public bool IsFile { get { return System.IO.File.Exists(Path); } }

        public bool Exists() { return IsFile || IsDirectory; }

        /// <summary>Creates the empty file if it isn't there; false when it was.</summary>
        public bool CreateNewFile()
        {
            try { using (new System.IO.FileStream(Path, System.IO.FileMode.CreateNew)) { } return true; }
            catch (System.IO.IOException) when (Exists()) { return false; }
            catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException) { throw new IOException(e.Message); }
        }

        public bool Delete()
        {
            try
            {
                if (IsFile) System.IO.File.Delete(Path);
                else if (IsDirectory) System.IO.Directory.Delete(Path);
                else return false;
                return true;
            }
            catch (System.Exception) { return false; }
        }

        public bool Mkdir()
        {
            if (Exists() || !System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(Path)))) return false;
            return Mkdirs();
        }

        public bool Mkdirs()
        {
            if (Exists()) return false;
            try { System.IO.Directory.CreateDirectory(Path); return true; }
            catch (System.Exception) { return false; }
        }

        public string Name { get { return System.IO.Path.GetFileName(Path.TrimEnd('/')); } }

        public string AbsolutePath { get { return System.IO.Path.GetFullPath(Path); } }

        /// <summary>The files and folders in this folder; null when it is no folder.</summary>
        public File[] ListFiles()
        {
            if (!IsDirectory) return null;
            return System.Array.ConvertAll(System.IO.Directory.GetFileSystemEntries(Path), entry => new File(entry));
        }
    }
}
