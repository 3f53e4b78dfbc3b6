/*
 * Helper conversions between byte arrays, streams and strings. The two stream methods turn any
 * failure into an InvalidCastException with the message "Convert Error". The string methods
 * default to UTF-8 when no encoding is given.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;

namespace taldaLor.SFA.Shared.Utility
{

    /// <summary>
    /// 转换类型
    /// </summary>
    public static class TypeConverter
    {
        /// <summary>
        /// 将二进制数组转化为流
        /// </summary>
        /// <param name="bytes">二进制数组</param>
        /// <returns>转化后的流</returns>
        public static Stream BytesToStream(byte[] bytes)
        {
            try
            {
                // A null array makes the MemoryStream constructor throw, and the catch below
                // rethrows that as InvalidCastException.
                return new MemoryStream(bytes);
            }
            catch { throw new InvalidCastException("Convert Error"); }
        }

        /// <summary>
        /// 将流转化为二进制数组
        /// </summary>
        /// <param name="stream">流</param>
        /// <returns>转化后的二进制数组</returns>
        public static byte[] StreamToBytes(Stream stream)
        {
            try
            {
                // Reading stream.Length requires a seekable stream; on a non-seekable stream the
                // exception becomes InvalidCastException. Reading starts at the stream's current
                // position, so a stream already at its end gives an empty array.
                byte[] bytes = new byte[stream.Length];
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    int bytesRead;
                    // The loop keeps reading until Read returns 0, so a stream that returns fewer
                    // bytes per call is still copied in full.
                    while ((bytesRead = stream.Read(bytes, 0, bytes.Length)) > 0)
                    {
                        memoryStream.Write(bytes, 0, bytesRead);
                    }
                    return memoryStream.ToArray();
                }
            }
            catch { throw new InvalidCastException("Convert Error"); }
        }

        /// <summary>
        /// 将字符串按照编码转化为二进制数组
        /// </summary>
        /// <param name="s">字符串</param>
        /// <param name="encoding">编码方式</param>
        /// <returns>二进制数组</returns>
        public static byte[] StringToBytes(string s, System.Text.Encoding encoding = null)
        {
            if (encoding == null)
            {
                encoding = System.Text.Encoding.UTF8;
            }
            // A null string is not caught here. The ArgumentNullException from GetBytes reaches
            // the caller.
            return encoding.GetBytes(s);
        }

        /// <summary>
        /// 将二进制数组按照编码转化为字符串
        /// </summary>
        /// <param name="bytes">二进制数组</param>
        /// <param name="encoding">编码方式</param>
        /// <returns>字符串</returns>
        public static string BytesToString(byte[] bytes, System.Text.Encoding encoding = null)
        {
            if (encoding == null)
            {
                encoding = System.Text.Encoding.UTF8;
            }
            // The whole array is decoded. A null array throws on bytes.Length before any decoding.
            return encoding.GetString(bytes, 0, bytes.Length);
        }
    }
}
