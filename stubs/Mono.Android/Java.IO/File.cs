// Stand-in for Mono.Android: java.io.File.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }

        public string Path { get; private set; }

        public bool IsDirectory { get { return System.IO.Directory.Exists(Path); } }

        public bool IsFile { get { return System.IO.File.Exists(Path); } }

        public bool Exists() { return IsFile || IsDirectory; }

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
    }
}
