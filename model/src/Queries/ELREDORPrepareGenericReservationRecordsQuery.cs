using System.Diagnostics;

namespace Dynamics.AX.Application.Queries
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)3)]
    public class ELREDORPrepareGenericReservationRecordsQuery : QueryRun
    {
        public ELREDORPrepareGenericReservationRecordsQuery() : base(new Query("ELREDORPrepareGenericReservationRecordsQuery"))
        {
        }


        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORPrepareGenericReservationRecordsQuery()
        {
            Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Query.ELREDORPrepareGenericReservationRecordsQuery");
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORPrepareGenericReservationRecordsQuery), this);
            }
        }

        public ELREDORPrepareGenericReservationRecordsQuery(object _dotNetObject) : base(_dotNetObject)
        {

        }
    }
}
