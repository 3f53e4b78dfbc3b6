// Stand-in for Mono.Android: java.io.FileReader, reading this machine's file as UTF-8 text (Android's default charset).
namespace Java.IO
{
    public class FileReader : Reader
    {
        public FileReader(File file)
        {
            try { Text = new System.IO.StreamReader(file.Path, System.Text.Encoding.UTF8); }
            catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
            {
                throw new FileNotFoundException(file.Path + ": " + e.Message);
            }
        }
    }
}
