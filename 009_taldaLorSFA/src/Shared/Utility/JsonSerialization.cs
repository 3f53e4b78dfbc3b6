/*
 * Converts objects to and from JSON or XML text with the DataContract serializers, always going
 * through an in-memory stream. Each serializer is built for the declared type T rather than the
 * runtime type of the value. The string methods never throw: the writers return an empty string on
 * any failure and the readers return default(T). WriteObjectToFile builds on WriteObjectToString,
 * so a failed serialization there writes an empty file body instead of raising.
 */
using System.IO;
using System.Runtime.Serialization.Json;

namespace taldaLor.SFA.Shared.Utility
{
    public static class JsonSerialization
    {
        /// <summary>
        /// Disposing the StreamWriter also closes the caller's stream s, so s cannot be used after
        /// this call.
        /// </summary>
        public static void WriteObjectToFile<T>(this T t, Stream s)
        {
            using (StreamWriter sw = new StreamWriter(s))
            {
                string ser = t.WriteObjectToString();
                sw.Write(ser);
                sw.Flush();
            }
        }

        public static string WriteObjectToString<T>(this T t)
        {
            try
            {
                DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
                string jsonString = string.Empty;
                using (MemoryStream stream = new MemoryStream())
                {
                    ser.WriteObject(stream, t);
                    // Rewinds to the start of what WriteObject just wrote; without this, ReadToEnd
                    // would start at the end and return an empty string.
                    stream.Position = 0;
                    using (var sr = new StreamReader(stream))
                    {
                        jsonString = sr.ReadToEnd();
                    }
                    return jsonString;
                }
            }
            catch (System.Exception)
            {

                // Callers cannot tell a failed serialization from a real empty result except by
                // checking for string.Empty.
                return string.Empty;
            }

        }

        public static string WriteObjectToXmlString<T>(this T t)
        {
            try
            {
                System.Runtime.Serialization.DataContractSerializer ser = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
                string xmlString = string.Empty;
                using (MemoryStream stream = new MemoryStream())
                {
                    ser.WriteObject(stream, t);
                    stream.Position = 0;
                    using (var sr = new StreamReader(stream))
                    {
                        xmlString = sr.ReadToEnd();
                    }
                    return xmlString;
                }
            }
            catch (System.Exception)
            {

                return string.Empty;
            }

        }

        public static T ReadSerializationFromXmlString<T>(this string ser)
        {
            try
            {
                T temp = default(T);
                System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
                using (Stream s = new MemoryStream())
                {
                    using (StreamWriter sw = new StreamWriter(s))
                    {
                        // The text goes into the memory stream with StreamWriter's default UTF-8
                        // encoding. It must be flushed and rewound before ReadObject, or the
                        // serializer finds nothing to read and the call falls into the catch.
                        sw.Write(ser);
                        sw.Flush();
                        s.Position = 0;
                        temp = (T)serializer.ReadObject(s);
                    }
                }
                return temp;
            }
            catch
            {
                // Any failure ends here, including null or malformed input, so a default(T) result
                // may also mean the text could not be parsed.
                return default(T);
            }
        }

        public static T ReadSerializationFromString<T>(this string ser)
        {
            try
            {
                T temp = default(T);
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                using (Stream s = new MemoryStream())
                {
                    using (StreamWriter sw = new StreamWriter(s))
                    {
                        sw.Write(ser);
                        sw.Flush();
                        s.Position = 0;
                        // Uses the same write, flush and rewind sequence as the XML reader, but
                        // with the JSON serializer.
                        temp = (T)serializer.ReadObject(s);
                    }
                }
                return temp;
            }
            catch
            {
                return default(T);
            }
        }
    }
}
