/*
 * Declares storage that works by file name: existence checks, text and byte saves, text loads,
 * deletes, log writes and path lookups. It also declares an async read of a file's zipped bytes,
 * which DatabaseUpload uses for Pricing.db.
 */
using System.Threading.Tasks;

namespace taldaLor.Pricing.DataSync.Platform
{
    public interface IPlatformStorage
    {
        void WriteLog(string fileName, string content);
        string GetCurrentPath();
        string GetLocalFilePath(string fileName);
        bool ExistsFile(string fileName);
        void SaveFile(string fileName, string content);
        void SaveFile(string fileName, byte[] content);
        string LoadFile(string fileName);
        void DeleteFile(string fileName);
        Task<byte[]> LoadFileZipBytesAsync(string fileName);
    }
}
