// Stand-in for the SFA file service: MobileUploadFile stores a visit photo (UploadImageHelper's body) in the uploads folder's photos/.
using System.IO;
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace SyncServer
{
    public class PhotoUploadModule : ServerModule
    {
        public override void Map(IEndpointRouteBuilder routes, ServerContext ctx)
        {
            routes.MapPost("/FileService/AndroidFileService.svc/MobileUploadFile", async http =>
            {
                // body: one byte, the length of the JSON header {"FileName":..,"FileSize":..}; the header; the file's bytes
                var body = new MemoryStream();
                await http.Request.Body.CopyToAsync(body);
                byte[] bytes = body.ToArray();
                string name = null;
                int size = -1;
                if (bytes.Length > 0 && bytes.Length >= 1 + bytes[0])
                {
                    try
                    {
                        using (var header = JsonDocument.Parse(Encoding.UTF8.GetString(bytes, 1, bytes[0])))
                        {
                            name = Path.GetFileName(header.RootElement.GetProperty("FileName").GetString());
                            size = header.RootElement.GetProperty("FileSize").GetInt32();
                        }
                    }
                    catch (JsonException) { }
                }
                if (string.IsNullOrEmpty(name) || size < 0 || size > bytes.Length - 1 - bytes[0])
                {
                    http.Response.StatusCode = 400;
                    await ServerContext.WriteText(http, "BAD FILE", false);
                    return;
                }
                string dir = Path.Combine(ctx.UploadDir, "photos");
                Directory.CreateDirectory(dir);
                await File.WriteAllBytesAsync(Path.Combine(dir, name), bytes[(bytes.Length - size)..]);
                await ServerContext.WriteText(http, "UPLOAD FILE SUCCESS!", false);
            });
        }
    }
}
