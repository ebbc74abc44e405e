// Stand-in for the ERP application platform: namespaces the compiled model names in its using lines,
// and the execution trace events it writes (no-ops here).
namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public static class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        public static void WriteEventXppMethodEnter(string source, string method, long line) { }
        public static void WriteEventXppMethodExit(string source, string method, long line) { }
    }
}
namespace Microsoft.Dynamics.AX.Data.Core { internal class Marker { } }
namespace Microsoft.Dynamics.AX.Metadata { internal class Marker { } }
namespace Microsoft.Dynamics.AX.Metadata.Core.MetaModel { internal class Marker { } }
namespace Microsoft.Dynamics.AX.Metadata.Service.Metadata { internal class Marker { } }
namespace Microsoft.Dynamics.AX.Xpp.Support { internal class Marker { } }
namespace Microsoft.Dynamics.Ax.Xpp.ApplicationSuite { internal class Marker { } }
namespace Microsoft.Dynamics.Ax.Xpp.DialogRun { internal class Marker { } }
namespace Microsoft.Dynamics.Ax.Xpp.FormInterface { internal class Marker { } }
namespace Microsoft.Dynamics.Ax.Xpp.FormRun { internal class Marker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Return { internal class Marker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Tabular { internal class Marker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Compatibility { internal class Marker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Reflection { internal class Marker { } }
namespace Microsoft.Dynamics.ApplicationPlatform.Environment { internal class Marker { } }
namespace Microsoft.Dynamics.ApplicationPlatform.XppServices.DevIntegration { internal class Marker { } }
namespace Microsoft.Dynamics.ApplicationPlatform.XppServices.Infrastructure { internal class Marker { } }
namespace Microsoft.Dynamics.ApplicationPlatform.XppServices.Instrumentation.Proxy { internal class Marker { } }
namespace Microsoft.Dynamics.Framework.Tools.MetaModel.Core { internal class Marker { } }
