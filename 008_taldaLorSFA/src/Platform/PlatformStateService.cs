/*
 * Stores key/value state as files in the app's Personal folder, with each key used as the file
 * name. Set writes a value as DataContract XML, and deletes the file when the value is null.
 * Get<T> reads that XML back as a T, while the untyped Get returns the file's raw text.
 * ContainsKey and Delete only act on relative keys. Failures are caught and turned into false,
 * null or default(T), sometimes after logging, instead of being thrown. A single shared instance
 * is handed out through Instance.
 */
using System;
using System.IO;
using taldaLor.SFA.Shared.Platform;
using Android.Content;
using taldaLor.SFA.Shared.Utility;
using System.Reflection;
using System.Linq;
using Java.Lang;
using Java.IO;
using System.Runtime.Serialization;

namespace taldaLor.SFA.Platform
{
    public class PlatformStateService : IPlatformStateService
    {
        /// <summary>
        /// Created once when the type is initialised and returned by every Instance call, so all
        /// callers share the same object.
        /// </summary>
        private static IPlatformStateService instance = new PlatformStateService();

        internal static IPlatformStateService Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Returns true only when the key is relative and a file with that name exists in the
        /// Personal folder. For example, "settings" is checked as Personal/settings, while a rooted
        /// key returns false without touching the disk.
        /// </summary>
        public bool ContainsKey(string key)
        {
            try
            {
                if (!Path.IsPathRooted(key))
                {
                    string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string fileName = Path.Combine(folderPath, key);
                    var file = new Java.IO.File(fileName);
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
        /// Loads the shared assembly by name, creates the App type from it and passes the value of
        /// each non-null public static field to JsonSerialization.WriteObjectToString. Any failure,
        /// such as the type not being found, is swallowed silently.
        /// </summary>
        public void SaveStaticMember()
        {
            try
            {
                string strShardAssembly = "taldaLor.SFA.Shared";

                var assembly = Assembly.Load(new AssemblyName(strShardAssembly));
                object obj = assembly.CreateInstance("taldaLor.SFA.Shared.Utility.App");
                
                Type BaseAssemblyContextType = obj.GetType();
                // GetFields with no binding flags returns public instance and static fields
                // together, which is why the loop below filters on IsStatic.
                var BaseStaticMember = BaseAssemblyContextType.GetFields();

                object objMemberJson;
                foreach (var BaseField in BaseStaticMember.ToList())
                {
                    if (BaseField.IsStatic)
                    {
                        // For a static field the target argument is ignored, so any object can be
                        // passed here.
                        objMemberJson = BaseField.GetValue(new object());
                        if (objMemberJson != null)
                        {
                            JsonSerialization.WriteObjectToString(objMemberJson);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// A null value removes the key's file, and File.Delete does not throw when that file is
        /// absent. A non-null value replaces the file with XML for the value's runtime type.
        /// Get&lt;T&gt; can read this back only when T has the same data contract; otherwise it
        /// falls into its catch and returns default(T).
        /// </summary>
        public void Set(string key, object value)
        {
            FileWriter writer = null;
            try
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string fileName = Path.Combine(folderPath, key);

                if (null == value)
                {
                    System.IO.File.Delete(fileName);
                }
                if (null != value)
                {
                    // Opened with append set to false, so any earlier content for the key is
                    // truncated before the new XML is written.
                    StreamWriter writerWrite = new StreamWriter(fileName, false);

                    DataContractSerializer x = new DataContractSerializer(value.GetType());

                    // The serializer writes straight to the underlying stream, so its bytes bypass
                    // the StreamWriter's text encoding. Flush and Close then release the file.
                    x.WriteObject(writerWrite.BaseStream, value);

                    writerWrite.Flush();
                    writerWrite.Close();
                    writerWrite = null;
                }
            }
            catch (System.Exception ex)
            {
                // Errors such as an invalid file name are logged, and the caller sees no result or
                // exception.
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
        /// Same as Set, so adding a key that already exists overwrites it.
        /// </summary>
        public void Add(string key, object value)
        {
            Set(key, value);
        }

        /// <summary>
        /// Reads the whole file and returns it as a string, so a value saved by Set comes back as
        /// its XML text, not as an object. Rooted keys are not rejected here, because Path.Combine
        /// returns a rooted second argument unchanged. A missing file or any other error returns
        /// null without logging.
        /// </summary>
        public object Get(string key)
        {
            FileInputStream fileInputStream = null;
            ByteArrayOutputStream dataAsByteArrayStream = null;
            try
            {
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string fileName = Path.Combine(folderPath, key);
                fileInputStream = new FileInputStream(fileName);
                dataAsByteArrayStream = new ByteArrayOutputStream();
                int bytesRead = 0;
                // With a 4-byte buffer the loop makes one read call per 4 bytes. A 10-byte file is
                // read as 4, 4 and 2 bytes, and then read returns -1, which ends the loop.
                byte[] arr = new byte[4];
                while ((bytesRead = fileInputStream.Read(arr)) > 0)
                {
                    dataAsByteArrayStream.Write(arr, 0, bytesRead);
                    dataAsByteArrayStream.Flush();
                }
                
                // Closing a Java ByteArrayOutputStream has no effect, so ToString still returns
                // the collected bytes, decoded with the platform default charset.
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
                // Closing these streams a second time after the normal close is harmless.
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
        /// ContainsKey is checked first, so a rooted key or a missing file yields default(T). The
        /// file is read once only to see whether it is empty, then reopened and deserialized as T.
        /// An empty file, corrupt XML or a type mismatch all yield default(T) without logging.
        /// </summary>
        public T Get<T>(string key)
        {
            FileInputStream fileInputStream = null;
            ByteArrayOutputStream dataAsByteArrayStream = null;
            string filetext = string.Empty;
            try
            {
                if (ContainsKey(key))
                {
                    string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string fileName = Path.Combine(folderPath, key);

                    fileInputStream = new FileInputStream(fileName);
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
                    filetext = dataAsByteArrayStream.ToString();
                    if (!string.IsNullOrEmpty(filetext))
                    {
                        // A fresh reader is opened because the Java streams above have already
                        // consumed and closed the file.
                        StreamReader reader = new StreamReader(fileName);

                        var datacontractserializer = new DataContractSerializer(typeof(T));
                        var obj = datacontractserializer.ReadObject(reader.BaseStream);

                        reader.Close();
                        reader.Dispose();
                        reader = null;

                        return (T)obj;
                    }
                }
                return default(T);
            }
            catch (System.Exception)
            {
                return default(T);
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
        /// Deletes the file only for a relative key. It returns true even when no file existed or
        /// the key was rooted, and returns false only if an exception was thrown.
        /// </summary>
        public bool Delete(string key)
        {
            try
            {
                if (!Path.IsPathRooted(key))
                {
                    string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    string fileName = Path.Combine(folderPath, key);
                    var file = new Java.IO.File(fileName);
                    file.Delete();
                }

                 return true;
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, "N/A");
            }
			return false;
        }

        public void DeleteByPrefix(string prefix)
        {
        }

        public void DeleteAll()
        {
        }
    }
}
