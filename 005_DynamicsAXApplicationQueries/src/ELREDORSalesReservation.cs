using Microsoft.Dynamics.Ax.Xpp;
using System.Diagnostics;
using System.CodeDom.Compiler;
namespace Dynamics.AX.Application.Queries
{
    [CompilerTypeAttribute(
        CompilerElementType.Query)]
    public class ELREDORSalesReservation : QueryRun
    {
        public ELREDORSalesReservation()
            : base(new Query(@"ELREDORSalesReservation"))
        {
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORSalesReservation), this); } }
        [GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORSalesReservation()
        {
            ReflectionCallHelper.InitializeXppType(@"Query.ELREDORSalesReservation");
        }

        public ELREDORSalesReservation(object query)
            : base(query)
        {
        }
    }
}
