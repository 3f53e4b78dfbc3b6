// Stand-in for the sync server: starts and stops the replacement in-process (tests) or from Program.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace SyncServer
{
    public class SyncServerHost
    {
        private WebApplication app;

        public ServerContext Context { get; private set; }

        public void Start(int port, IEnumerable<string> data, string uploadDir = null, string[] args = null)
        {
            Context = new ServerContext(port, data, uploadDir, args ?? new string[0]);
            var modules = typeof(ServerModule).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(ServerModule)) && !t.IsAbstract)
                .Select(t => (ServerModule)Activator.CreateInstance(t)).ToList();
            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            builder.WebHost.ConfigureKestrel(options =>
            {
                options.Listen(IPAddress.Loopback, port);
                foreach (var module in modules) module.ConfigureServer(options, Context);
            });
            app = builder.Build();
            foreach (var module in modules) module.Map(app, Context);
            app.StartAsync().GetAwaiter().GetResult();
        }

        public void WaitForShutdown()
        {
            app.WaitForShutdown();
            Stop();
        }

        public void Stop()
        {
            if (app == null) return;
            app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)app).Dispose();
            app = null;
            Context.Dispose();
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
