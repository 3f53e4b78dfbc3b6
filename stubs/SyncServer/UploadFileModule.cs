// Stand-in for the sync server: uploadfile.aspx under any sync path stores the body in the uploads folder.
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace SyncServer
{
    public class UploadFileModule : ServerModule
    {
        public override void Map(IEndpointRouteBuilder routes, ServerContext ctx)
        {
            routes.MapPost("/{path}/uploadfile.aspx", async http =>
            {
                string path = (string)http.Request.RouteValues["path"];
                string name = Path.GetFileName(http.Request.Query["code"] + http.Request.Query["filetype"]);
                if (string.IsNullOrEmpty(name))
                {
                    http.Response.StatusCode = 400;
                    await ServerContext.WriteText(http, "NO FILE NAME", false);
                    return;
                }
                string dir = Path.Combine(ctx.UploadDir, Path.GetFileName(path));
                Directory.CreateDirectory(dir);
                using (var file = File.Create(Path.Combine(dir, name)))
                    await http.Request.Body.CopyToAsync(file);
                await ServerContext.WriteText(http, "UPLOAD FILE SUCCESS!", false);
            });
        }
    }
}
