namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Forms;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [CompilerType(CompilerElementType.Class)]
    [ExtensionOf("InventParameters")]
    public sealed class ELREDORInventParametersForm_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORInventParametersForm_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<Dynamics.AX.Application.Forms.InventParameters, ELREDORInventParametersForm_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        [DebuggerHidden()]
        public ELREDORInventParametersForm_Extension()
        {
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORInventParametersForm_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<Dynamics.AX.Application.Forms.InventParameters, ELREDORInventParametersForm_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("ELREDORInventParametersForm_Extension");
                ELREDORInventParametersForm_Extension.__k_ELREDORInventParametersForm_ExtensionId = (int)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("ELREDORInventParametersForm_Extension");
            }
            catch (Exception __exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __exception);
            }
        }
        
        public override int handle()
        {
            return __k_ELREDORInventParametersForm_ExtensionId;
        }
        
        [DebuggerHidden()]
        public static ELREDORInventParametersForm_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.InventParameters _host)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_host);
        }
        
        /// <param name="_this">
        /// The <c>InventParameters</c>.
        /// </param>
        public static void init([In()] Dynamics.AX.Application.Forms.InventParameters _this)
        {
            bool setScope = false;
            XppPrePostArgs __xppPrePostArgsStruct = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORInventParametersForm_Extension.xpp", "Dynamics.AX.Application.ELREDORInventParametersForm_Extension::init", 9);
                setScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:ELREDORInventParametersForm_Extension.init", 1, "ixsalio");
                if (initPreHandler != null || initPostHandler != null)
                {
                    __xppPrePostArgsStruct = new XppPrePostArgs(_this);
                    if (initPreHandler != null)
                    {
                        initPreHandler(__xppPrePostArgsStruct);
                    }
                }
                Dynamics.AX.Application.Forms.InventParameters.InventParametersCoCHelper.__nedf5550e2b3a412e32b4d4bc(_this);
                ELREDORParameters.find();
                if (initPostHandler != null)
                {
                    __xppPrePostArgsStruct.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initPostHandler(__xppPrePostArgsStruct);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORInventParametersForm_Extension.xpp", "Dynamics.AX.Application.ELREDORInventParametersForm_Extension::init", 9);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORInventParametersForm_Extension.init", 1, "ixsalio");
                }
            }
        }
    }
}
