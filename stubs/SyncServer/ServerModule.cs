// Stand-in for the sync server: a group of routes; every subclass in this assembly is found and mapped at start.
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Server.Kestrel.Core;

namespace SyncServer
{
    public abstract class ServerModule
    {
        public virtual void ConfigureServer(KestrelServerOptions options, ServerContext ctx) { }

        public abstract void Map(IEndpointRouteBuilder routes, ServerContext ctx);
    }
}
