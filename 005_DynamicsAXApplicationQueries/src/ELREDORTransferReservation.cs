using Microsoft.Dynamics.Ax.Xpp;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace Dynamics.AX.Application.Queries
{
    [CompilerTypeAttribute(
        CompilerElementType.Query)]
    public class ELREDORTransferReservation : QueryRun
    {
        public ELREDORTransferReservation()
            : base(new Query(@"ELREDORTransferReservation"))
        {
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORTransferReservation), this); } }
        [GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORTransferReservation()
        {
            ReflectionCallHelper.InitializeXppType(@"Query.ELREDORTransferReservation");
        }

        public ELREDORTransferReservation(object query)
            : base(query)
        {
        }
    }
}
