/*
 * Wraps file access under the app's Personal folder: appending log text, overwriting text or
 * bytes, reading text, checking existence, deleting, zipping one file into memory and reading raw
 * bytes from a given path. Relative names are joined to the Personal folder with Path.Combine, and
 * a rooted name passes through unchanged. DeleteFile and ExistsFile ignore rooted names
 * altogether. Most failures are logged and turned into null, false or no action.
 * LoadFileZipBytesAsync is the exception: it returns a faulted task, so awaiting it rethrows.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Java.IO;
using taldaLor.SFA.Shared.Utility;
using FileOutputStream = Java.IO.FileOutputStream;

namespace taldaLor.SFA.Shared.Platform
{
    sealed class PlatformStorage : IPlatformStorage
    {
        private static IPlatformStorage instance = new PlatformStorage();

        internal static IPlatformStorage Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Null or empty content is skipped. Otherwise the text is appended as given with no
        /// newline added, so callers must supply their own separators. Failures are logged only as
        /// a stack trace through Log.Info.
        /// </summary>
        public void WriteLog(string fileName, string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                return;
            }
            FileWriter writer = null;
            try
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string fileFullPath = Path.Combine(folderPath, fileName);

                // Opening in append mode creates the file if it is missing and keeps any existing
                // content.
                writer = new FileWriter(fileFullPath, true);
                writer.Write(content);
                writer.Close();
            }
            catch (System.Exception ex)
            {
                Log.Info(ex.StackTrace);
            }
            finally
            {
                if (writer != null)
                {
                    try
                    {
                        writer.Close();
                    }
                    catch (System.Exception ex)
                    {
                        Log.Info(ex.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// The same base folder that every other method here joins relative names to.
        /// </summary>
        public string GetCurrentPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }

        /// <summary>
        /// Rooted names come back unchanged, and relative ones are joined to the Personal folder,
        /// so "a.txt" becomes Personal/a.txt. Whether the file exists is not checked.
        /// </summary>
        public string GetLocalFilePath(string fileName)
        {
            string name = fileName;
            if (!Path.IsPathRooted(fileName))
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                name = Path.Combine(folderPath, fileName);
            }
            return name;
        }

        /// <summary>
        /// Replaces any existing file with the given text, since append is false. Errors are logged
        /// and not rethrown.
        /// </summary>
        public void SaveFile(string fileName, string content)
        {
            FileWriter writer = null;
            try
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string fullFileName = Path.Combine(folderPath, fileName);

                writer = new FileWriter(fullFileName, false);
                writer.Write(content);
                writer.Close();
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
            finally
            {
                if (writer != null)
                {
                    try
                    {
                        writer.Close();
                    }
                    catch (System.Exception ex)
                    {
                        Log.Exception(ex, "N/A");
                    }
                }
            }
        }

        /// <summary>
        /// FileOutputStream truncates an existing file, so the bytes fully replace its content.
        /// Errors are logged and not rethrown.
        /// </summary>
        public void SaveFile(string fileName, byte[] content)
        {
            Java.IO.File file = null;
            FileOutputStream fileOutputStream = null;
            try
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string fullFileName = Path.Combine(folderPath, fileName);

                file = new Java.IO.File(fullFileName);

                fileOutputStream = new FileOutputStream(file);
                fileOutputStream.Write(content);
                fileOutputStream.Close();
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Reads the whole file as text using the same 4-byte loop as the state service. It returns
        /// null without logging when the file is missing or any read fails.
        /// </summary>
        public string LoadFile(string fileName)
        {
            FileInputStream fileInputStream = null;
            ByteArrayOutputStream dataAsByteArrayStream = null;

            try
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string fullFileName = Path.Combine(folderPath, fileName);

                fileInputStream = new FileInputStream(fullFileName);
                dataAsByteArrayStream = new ByteArrayOutputStream();

                int bytesRead = 0;
                byte[] arr = new byte[4];
                while ((bytesRead = fileInputStream.Read(arr)) > 0)
                {
                    dataAsByteArrayStream.Write(arr, 0, bytesRead);
                    dataAsByteArrayStream.Flush();
                }

                dataAsByteArrayStream.Close();
                fileInputStream.Close();

                return dataAsByteArrayStream.ToString();
            }
            catch (System.Exception)
            {
                return null;
            }
            finally
            {
                if (fileInputStream != null)
                {
                    try
                    {
                        fileInputStream.Close();
                    }
                    catch (System.Exception ex)
                    {
                        Log.Exception(ex, "N/A");
                    }
                }

                if (dataAsByteArrayStream != null)
                {
                    try
                    {
                        dataAsByteArrayStream.Close();
                    }
                    catch (System.Exception ex)
                    {
                        Log.Exception(ex, "N/A");
                    }
                }
            }
        }

        /// <summary>
        /// Rooted names are ignored. A missing file is not an error, because the boolean result of
        /// File.Delete is not checked.
        /// </summary>
        public void DeleteFile(string fileName)
        {
            try
            {
                if (!Path.IsPathRooted(fileName))
                {
                    string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string fullFileName = Path.Combine(folderPath, fileName);
                    
                    var file = new Java.IO.File(fullFileName);
                    file.Delete();
                }
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
        }

        /// <summary>
        /// Returns true only for a relative name whose file exists, so a rooted name always gives
        /// false.
        /// </summary>
        public bool ExistsFile(string fileName)
        {
            try
            {
                if (!Path.IsPathRooted(fileName))
                {
                    string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string fullFileName = Path.Combine(folderPath, fileName);

                    var file = new Java.IO.File(fullFileName);
                    return file.Exists();
                }
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }

            return false;
        }

        /// <summary>
        /// Reads the file synchronously on the caller's thread in 1 KB chunks, then builds an
        /// in-memory zip holding one entry named after fileName. Only the final copy of the bytes
        /// runs through Task.Run.
        /// </summary>
        public Task<byte[]> LoadFileZipBytesAsync(string fileName)
        {
            FileInputStream fileInputStream = null;
            ByteArrayOutputStream dataAsByteArrayStream = null;

            try
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string fullFileName = Path.Combine(folderPath, fileName);

                fileInputStream = new FileInputStream(fullFileName);
                dataAsByteArrayStream = new ByteArrayOutputStream();
                int bytesRead = 0;
                byte[] arr = new byte[1024];
                while ((bytesRead = fileInputStream.Read(arr)) > 0)
                {
                    dataAsByteArrayStream.Write(arr, 0, bytesRead);
                    dataAsByteArrayStream.Flush();
                }

                dataAsByteArrayStream.Close();
                fileInputStream.Close();
                byte[] bufferedArray = dataAsByteArrayStream.ToByteArray();
                MemoryStream ms = new MemoryStream();
                var zipout = new Java.Util.Zip.ZipOutputStream(ms);
                Java.Util.Zip.ZipEntry zipEntry = new Java.Util.Zip.ZipEntry(fileName);
                // The entry size is the uncompressed length, which matches exactly the bytes
                // written to the entry next.
                zipEntry.Size = bufferedArray.Length;
                zipout.PutNextEntry(zipEntry);
                zipout.Write(bufferedArray);
                zipout.CloseEntry();
                // Closing writes the zip's central directory, so it must happen before ms.ToArray,
                // or the archive would be incomplete.
                zipout.Close();

                return Task.Run(() => ms.ToArray());
            }
            catch (System.Exception ex)
            {
                // Unlike the other methods here, errors go to the caller as a faulted task instead
                // of being logged.
                return Task.FromException<byte[]>(ex);
            }
            finally
            {
                if (fileInputStream != null)
                {
                    try
                    {
                        fileInputStream.Close();
                    }
                    catch (System.Exception ex)
                    {
                        Log.Exception(ex, "N/A");
                    }
                }

                if (dataAsByteArrayStream != null)
                {
                    try
                    {
                        dataAsByteArrayStream.Close();
                    }
                    catch (System.Exception ex)
                    {
                        Log.Exception(ex, "N/A");
                    }
                }
            }
        }
		
        /// <summary>
        /// All work runs on a pool thread, and strFileName is used as given instead of being joined
        /// to the Personal folder. An empty name or a missing file yields null. A null name throws
        /// at .Length, and that error is caught, logged and also yields null.
        /// </summary>
        public Task<byte[]> ReadBytesFromIsoStore(string strFileName)
        {
            return Task.Run(() =>
            {
                byte[] binaryData = null;
                FileInputStream fileInputStream = null;
                ByteArrayOutputStream dataAsByteArrayStream = null;
                try
                {
                    if (strFileName.Length > 0)
                    {
                        var file = new Java.IO.File(strFileName);
                        if (!file.Exists())
                        {
                            return binaryData;
                        }
                        fileInputStream = new FileInputStream(file);
                        dataAsByteArrayStream = new ByteArrayOutputStream();
                        int bytesRead = 0;
                        byte[] arr = new byte[4];
                        while ((bytesRead = fileInputStream.Read(arr)) > 0)
                        {
                            dataAsByteArrayStream.Write(arr, 0, bytesRead);
                            dataAsByteArrayStream.Flush();
                        }

                        // The bytes are taken before the streams are closed, although closing a
                        // ByteArrayOutputStream would not clear them anyway.
                        binaryData = dataAsByteArrayStream.ToByteArray();
                        dataAsByteArrayStream.Close();
                        fileInputStream.Close();
                    }
                }
                catch (System.Exception ex)
                {
                    Log.Exception(ex, "N/A");
                }

                return binaryData;
            });
        }
    }
}
