using teldeDex.Supervisor.Shared.Yammer.Messages;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace teldeDex.Supervisor.Shared.Yammer
{
    public partial class YammerHelper
    {
    }
}
