/*
 * Reads, writes, checks and deletes files under the app's personal folder, using Java IO classes
 * for the streams and .NET path helpers to locate files. Relative names are combined with
 * Environment.SpecialFolder.Personal. Most methods catch every exception, log it and return a
 * default, so callers see no error. The zip loader instead hands failures back as a faulted task.
 * One shared instance is exposed through Instance.
 */
namespace taldaLor.Pricing.DataSync.Platform
{
    using System;
    using System.IO;
    using System.Linq;
    using Java.IO;
    using System.Threading.Tasks;
    using Java.Util.Zip;
    using taldaLor.Pricing.DataSync.Utility;

    internal sealed class PlatformStorage : IPlatformStorage
    {
        internal static IPlatformStorage Instance
        {
            get { return instance; }
        }

        private static IPlatformStorage instance = new PlatformStorage();

        public void WriteLog(string fileName, string content)
        {
            // Null or empty content returns at once, so no file is opened.
            if (String.IsNullOrEmpty(content))
            {
                return;
            }

            FileWriter writer = null;

            try
            {
                var path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
                // Append mode: each call adds to the end of the existing log instead of replacing
                // it.
                writer = new FileWriter(path, true);
                writer.Write(content);
                writer.Close();
            }
            catch (Exception ex)
            {
                Log.Info(ex.StackTrace);
            }
            finally
            {
                // Closing again here covers the case where Write threw before the close in the try
                // block was reached.
                if (writer != null)
                    try
                    {
                        writer.Close();
                    }
                    catch (Exception ex)
                    {
                        Log.Info(ex.StackTrace);
                    }
            }
        }

        public string GetCurrentPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        public string GetLocalFilePath(string fileName)
        {
            // Rooted paths pass through unchanged; a name such as prices.db becomes the personal
            // folder joined with prices.db.
            string result = fileName;
            if (!System.IO.Path.IsPathRooted(fileName))
                result = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);

            return result;
        }

        public bool ExistsFile(string fileName)
        {
            try
            {
                // Only relative names are checked; a rooted name skips the test and the method
                // returns false.
                if (!System.IO.Path.IsPathRooted(fileName))
                {
                    var path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
                    var file = new Java.IO.File(path);
                    return file.Exists();
                }
            }
            catch (Exception exc)
            {
                // Errors are logged and the method falls through to return false.
                Log.Exception(exc, "N/A");
            }

            return false;
        }

        public void SaveFile(string fileName, string content)
        {
            FileWriter writer = null;

            try
            {
                var path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), fileName);
                // Append is false, so any existing file is replaced by the new content.
                writer = new FileWriter(path, false);
                writer.Write(content);
                writer.Close();
            }
            catch (Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
            finally
            {
                if (writer != null)
                    try
                    {
                        writer.Close();
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex, "N/A");
                    }
            }
        }

        public void SaveFile(string fileName, byte[] content)
        {
            Java.IO.File file = null;
            FileOutputStream fos = null;
            try
            {
                var path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), fileName);
                file = new Java.IO.File(path);
                // This FileOutputStream constructor truncates an existing file, so the bytes
                // replace any earlier content.
                fos = new FileOutputStream(file);
                fos.Write(content);
                fos.Close();
            }
            catch (Exception exc)
            {
                Log.Exception(exc, "N/A");
            }
        }

        public string LoadFile(string fileName)
        {
            Java.IO.FileInputStream inputStream = null;

            ByteArrayOutputStream output = null;

            try
            {
                var path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);

                inputStream = new Java.IO.FileInputStream(path);

                output = new ByteArrayOutputStream();
                int bytesRead = 0;
                // Reads in four-byte chunks; the loop stops when Read returns -1 at end of stream.
                byte[] data = new byte[4];
                while ((bytesRead = inputStream.Read(data)) > 0)
                {
                    output.Write(data, 0, bytesRead);
                    output.Flush();
                }
                output.Close();
                inputStream.Close();

                // ByteArrayOutputStream.toString decodes the bytes with the platform's default
                // charset.
                return output.ToString();
            }
            catch (Exception)
            {
                // Any failure, including a missing file, returns null instead of throwing.
                return null;
            }
            finally
            {
                if (inputStream != null)
                    try
                    {
                        inputStream.Close();
                    }
                    catch (Exception exc)
                    {
                        Log.Exception(exc, "N/A");
                    }

                if (output != null)
                    try
                    {
                        output.Close();
                    }
                    catch (Exception exc)
                    {
                        Log.Exception(exc, "N/A");
                    }
            }
        }

        public void DeleteFile(string fileName)
        {
            try
            {
                // As in ExistsFile, a rooted name is ignored and nothing is deleted.
                if (!System.IO.Path.IsPathRooted(fileName))
                {
                    var path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
                    var file = new Java.IO.File(path);
                    file.Delete();
                }
            }
            catch (Exception exc)
            {
                Log.Exception(exc, "N/A");
            }
        }

        /// <summary>
        /// Reads the whole file into memory, packs it as the single entry of a zip archive built in
        /// a MemoryStream, and returns the archive bytes. All reading and compression run
        /// synchronously on the calling thread; only the final copy of the bytes runs in Task.Run.
        /// </summary>
        public Task<byte[]> LoadFileZipBytesAsync(string fileName)
        {
            FileInputStream inputStream = null;

            ByteArrayOutputStream output = null;

            try
            {
                var path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);

                inputStream = new Java.IO.FileInputStream(path);

                output = new ByteArrayOutputStream();

                int bytesRead = 0;

                // Reads in 1 KB chunks until Read returns -1; the collected bytes become the data
                // to compress.
                byte[] data = new byte[1024];

                while ((bytesRead = inputStream.Read(data)) > 0)
                {
                    output.Write(data, 0, bytesRead);
                    output.Flush();
                }

                output.Close();
                inputStream.Close();

                byte[] dataToZip = output.ToByteArray();

                MemoryStream ms = new MemoryStream();

                ZipOutputStream zipOutputStream = new ZipOutputStream(ms);

                // The entry carries the name exactly as it was passed in.
                ZipEntry zipEntry = new ZipEntry(fileName);

                zipEntry.Size = dataToZip.Length;

                zipOutputStream.PutNextEntry(zipEntry);

                zipOutputStream.Write(dataToZip);

                zipOutputStream.CloseEntry();

                // Closing the zip stream finishes the archive, which must happen before the bytes
                // are taken; MemoryStream.ToArray still works after the stream is closed.
                zipOutputStream.Close();
                return Task.Run(() =>
                {
                    return ms.ToArray();
                });

            }
            catch (Exception ex)
            {
                // Failures are returned as a faulted task, so they surface when the caller awaits
                // it rather than here.
                return Task.FromException<byte[]>(ex);
            }
            finally
            {
                if (inputStream != null)
                    try
                    {
                        inputStream.Close();
                    }
                    catch (Exception exc)
                    {
                        Log.Exception(exc, "N/A");
                    }

                if (output != null)
                    try
                    {
                        output.Close();
                    }
                    catch (Exception exc)
                    {
                        Log.Exception(exc, "N/A");
                    }
            }
        }
    }
}
