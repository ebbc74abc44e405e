using System.Diagnostics;

namespace Dynamics.AX.Application.Queries
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)3)]
    public class ELREDORTransferReservation : QueryRun
    {
        public ELREDORTransferReservation() : base(new Query("ELREDORTransferReservation"))
        {
        }


        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORTransferReservation()
        {
            Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Query.ELREDORTransferReservation");
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORTransferReservation), this);
            }
        }

        public ELREDORTransferReservation(object _dotNetObject) : base(_dotNetObject)
        {

        }
    }
}
