// Stand-in for the sync server: the HTTPS listener the SFA app needs (its URLs are https://), on 127.0.0.1 (plain HTTP on it too: see PlainOrTlsConnection).
// --https-port N --cert DIR: DIR holds server.crt and server.key as trust-cert.sh makes them (the machine trusts server.crt).
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Server.Kestrel.Core;

namespace SyncServer
{
    public class HttpsModule : ServerModule
    {
        public override void ConfigureServer(KestrelServerOptions options, ServerContext ctx)
        {
            int i = Array.IndexOf(ctx.Args, "--https-port");
            if (i < 0 || i + 1 >= ctx.Args.Length) return;
            int c = Array.IndexOf(ctx.Args, "--cert");
            string dir = c >= 0 && c + 1 < ctx.Args.Length ? ctx.Args[c + 1] : Path.Combine("stubs", "SyncServer", "cert");
            var cert = X509Certificate2.CreateFromPemFile(Path.Combine(dir, "server.crt"), Path.Combine(dir, "server.key"));
            options.Listen(IPAddress.Loopback, int.Parse(ctx.Args[i + 1]), listen => PlainOrTlsConnection.Use(listen, cert));
        }

        public override void Map(IEndpointRouteBuilder routes, ServerContext ctx) { }
    }
}
