namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using System.CodeDom.Compiler;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Dynamics.AX.Application;
    using System.Runtime.InteropServices;

    public class ELREDORReservationTableTmp : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.ELREDORReservationTableTmp __ELREDORReservationTableTmp;
        public FormDataSource ELREDORReservationTableTmp_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query __ELREDORReservationTableTmp_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun __ELREDORReservationTableTmp_qr;
        public Form form;
        public ELREDORReservationTableTmp element;

        private Microsoft.Dynamics.Ax.Xpp.xArgs xArgs;

        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public ELREDORReservationTableTmp()
        {
            __InitFields();

            Args _args = new Args();
            _args.name(@"ELREDORReservationTableTmp");
            __SetupArgs(_args);
        }

        private void __InitFields()
        {
            return;
        }

        public override int handle()
        {
            return formRunClassId;
        }

        public override int kernelhandle()
        {
            return formRunClassId;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORReservationTableTmp()
        {
            try
            {
                formRunClassId = PredefinedFunctions.ClassName2Id(@"FormRun");
                ReflectionCallHelper.InitializeXppType("Form.ELREDORReservationTableTmp");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool publisherScopeSet = false;
            try
            {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxForm_ELREDORReservationTableTmp.xpp", @"Dynamics.AX.Application.Forms.ELREDORReservationTableTmp::__InitMember", 0u);
            publisherScopeSet = ManagedSessionState.EnterPublisherScope(@"form:ELREDORReservationTableTmp.__InitMember", 1, "ixsalio");
            {
                FormDataSource ELREDORReservationTableTmp_ds = (FormDataSource)dataSource(@"ELREDORReservationTableTmp");
                this.ELREDORReservationTableTmp_ds = ELREDORReservationTableTmp_ds;
            }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXReservationBatch\AxForm_ELREDORReservationTableTmp.xpp", @"Dynamics.AX.Application.Forms.ELREDORReservationTableTmp::__InitMember", 0u);
                if(publisherScopeSet)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:ELREDORReservationTableTmp.__InitMember", 1, "ixsalio");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool publisherScopeSet = false;
            try
            {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxForm_ELREDORReservationTableTmp.xpp", @"Dynamics.AX.Application.Forms.ELREDORReservationTableTmp::__InitDataMethods", 0u);
            publisherScopeSet = ManagedSessionState.EnterPublisherScope(@"form:ELREDORReservationTableTmp.__InitDataMethods", 1, "ixsalio");
            {
                if(CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(@"ELREDORReservationTableTmp");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXReservationBatch\AxForm_ELREDORReservationTableTmp.xpp", @"Dynamics.AX.Application.Forms.ELREDORReservationTableTmp::__InitDataMethods", 0u);
                if(publisherScopeSet)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:ELREDORReservationTableTmp.__InitDataMethods", 1, "ixsalio");
                }
            }
        }

        public override void init()
        {
            bool publisherScopeSet = false;
            try
            {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxForm_ELREDORReservationTableTmp.xpp", @"Dynamics.AX.Application.Forms.ELREDORReservationTableTmp::init", 0u);
            publisherScopeSet = ManagedSessionState.EnterPublisherScope(@"form:ELREDORReservationTableTmp.init", 1, "ixsalio");
                ReflectionCallHelper.TrackFormInitializationMethodStarted(@"init", this);
                try
                {
                using(var eventWriter = ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                {
                __InitializeExtDesign(this);
                }
                base.init();
                }

                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded(@"init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXReservationBatch\AxForm_ELREDORReservationTableTmp.xpp", @"Dynamics.AX.Application.Forms.ELREDORReservationTableTmp::init", 0u);
                if(publisherScopeSet)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:ELREDORReservationTableTmp.init", 1, "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (ELREDORReservationTableTmp), this);
            }
        }

        private Dynamics.AX.Application.ELREDORReservationTableTmp _ELREDORReservationTableTmp
        {
            get
            {
                if(__ELREDORReservationTableTmp == null)
                {
                    FormObjectSet fos = this.dataSource(@"ELREDORReservationTableTmp");
                    if(fos == null)
                    {
                        return new Dynamics.AX.Application.ELREDORReservationTableTmp();
                    }
                    else
                    {
                        this.__ELREDORReservationTableTmp = fos.cursor() as Dynamics.AX.Application.ELREDORReservationTableTmp;
                    }
                }
                return this.__ELREDORReservationTableTmp;
            }
            set
            {
                this.__ELREDORReservationTableTmp = value;
            }
        }

        private Query ELREDORReservationTableTmp_q
        {
            get
            {
                if(__ELREDORReservationTableTmp_q == null)
                {
                    FormObjectSet fos = this.dataSource(@"ELREDORReservationTableTmp");
                    this.__ELREDORReservationTableTmp_q = ((FormDataSource)fos).query() as Query;
                }
                return this.__ELREDORReservationTableTmp_q;
            }
            set
            {
                this.__ELREDORReservationTableTmp_q = value;
            }
        }

        private QueryRun ELREDORReservationTableTmp_qr
        {
            get
            {
                if(__ELREDORReservationTableTmp_qr == null)
                {
                    FormObjectSet fos = this.dataSource(@"ELREDORReservationTableTmp");
                    this.__ELREDORReservationTableTmp_qr = ((FormDataSource)fos).queryRun() as QueryRun;
                }
                return this.__ELREDORReservationTableTmp_qr;
            }
            set
            {
                this.__ELREDORReservationTableTmp_qr = value;
            }
        }

        private void __SetupArgs(Microsoft.Dynamics.Ax.Xpp.xArgs _args)
        {
            this.xArgs = _args;
            if(this.xArgs.@object() == null)
            {
                this.xArgs.name(@"ELREDORReservationTableTmp");
            }
            this.element = this;
            this.@new(this.xArgs);
            this.form =  base.form();
            base.RegisterXppILImplementation("Forms.ELREDORReservationTableTmp");
        }

        public ELREDORReservationTableTmp(Microsoft.Dynamics.Ax.Xpp.xArgs _args)
        {
            __InitFields();
            __SetupArgs(_args);
        }

        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool publisherScopeSet = false;
            try
            {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxForm_ELREDORReservationTableTmp.xpp", @"Dynamics.AX.Application.Forms.ELREDORReservationTableTmp::__InitializeExtDesign", 41u);
            publisherScopeSet = ManagedSessionState.EnterPublisherScope(@"form:ELREDORReservationTableTmp.__InitializeExtDesign", 1, "ixsalio");
             {
               Form extForm = formRun.form();
               FormBuildDesign extDesign;
               FormBuildControl extFilterGroup;
               FormBuildDataSource extDataSource;
               QuickFilterControlBuild extQuickFilter;
               
               extDesign = extForm.design();
               
               extDataSource = extForm.dataSource(@"ELREDORReservationTableTmp");

               extFilterGroup = extDesign.control(@"FilterGroup") as FormBuildControl;
               
               extQuickFilter = extFilterGroup.addControlEx(@"QuickFilterControl", @"QuickFilter", null, true) as QuickFilterControlBuild;
               
               extQuickFilter.name(@"QuickFilter");
               
               extQuickFilter.targetControlName(@"Grid");
              
	        return extForm;
             }
            }
            finally
            {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXReservationBatch\AxForm_ELREDORReservationTableTmp.xpp", @"Dynamics.AX.Application.Forms.ELREDORReservationTableTmp::__InitializeExtDesign", 41u);
                if(publisherScopeSet)
                {
                    ManagedSessionState.LeavePublisherScope(@"form:ELREDORReservationTableTmp.__InitializeExtDesign", 1, "ixsalio");
                }
            }
        }

        public class ELREDORReservationTableTmpCoCHelper
        {
        }
    }
}
