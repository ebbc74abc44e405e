using System.Diagnostics;

namespace Dynamics.AX.Application.Queries
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)3)]
    public class ELREDORSalesReservation : QueryRun
    {
        public ELREDORSalesReservation() : base(new Query("ELREDORSalesReservation"))
        {
        }


        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORSalesReservation()
        {
            Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Query.ELREDORSalesReservation");
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORSalesReservation), this);
            }
        }

        public ELREDORSalesReservation(object _dotNetObject) : base(_dotNetObject)
        {

        }
    }
}
