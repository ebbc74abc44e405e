#pragma warning disable 1591, SYSLIB0011, SYSLIB0003

namespace Dynamics.AX.Application
{
    using System;
    using System.Collections;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.ApplicationSuite;
    using System.Collections.Generic;
    using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
    using Microsoft.Dynamics.Ax.Xpp.FormRun;
    using Microsoft.Dynamics.AX.Metadata.Service.Metadata;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp.Return;
    using Microsoft.Dynamics.AX.Data.Core;
    using Microsoft.Dynamics.Ax.Xpp.FormInterface;
    using Microsoft.Dynamics.Ax.Xpp.DialogRun;
    using Microsoft.Dynamics.Ax.Xpp.Tabular;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerTypeAttribute(CompilerElementType.Class)]
    [Attributes.SysOperationJournaledParametersAttribute(true)]
    public class ELREDORTransferReservationServiceController : SysOperationServiceController
    {
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static ELREDORTransferReservationServiceController()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("ELREDORTransferReservationServiceController");
                __k_ELREDORTransferReservationServiceControllerId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("ELREDORTransferReservationServiceController");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_ELREDORTransferReservationServiceControllerId;
        }

        public delegate ELREDORTransferReservationServiceController ConstructDelegate();

        public delegate void MainDelegate(Args _args);

        public delegate void RunDelegate(ELREDORTransferReservationServiceController _instance);

        public delegate bool ValidateDelegate(ELREDORTransferReservationServiceController _instance);

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORTransferReservationServiceControllerId;

        public static XppPrePostDelegate constructPreHandler;

        public static XppPrePostDelegate constructPostHandler;

        public static XppPrePostDelegate mainPreHandler;

        public static XppPrePostDelegate mainPostHandler;

        public static XppPrePostDelegate runPreHandler;

        public static XppPrePostDelegate runPostHandler;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> methodStacks;

        [DebuggerHiddenAttribute()]
        protected ELREDORTransferReservationServiceController()
        {
            if (__shouldCallNew(typeof(ELREDORTransferReservationServiceController)))
            {
                @new();
            }
        }

        [DebuggerStepThroughAttribute()]
        protected override bool __shouldCallNew(System.Type _type)
        {
            return _type == typeof(ELREDORTransferReservationServiceController);
        }

        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool setScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationServiceController.xpp", "Dynamics.AX.Application.ELREDORTransferReservationServiceController::new", 16);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORTransferReservationServiceController.new", 1, "ixsalio");
                base.@new();
                parmClassName(@"ELREDORTransferReservationService");
                parmMethodName(@"processOperation");

                this.parmDialogCaption(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ELREDOR", "ELREDOR009"));
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationServiceController.xpp", "Dynamics.AX.Application.ELREDORTransferReservationServiceController::new", 16);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORTransferReservationServiceController.new", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Instantiates <c>ELREDORTransferReservationServiceController</c> and returns the object.
        /// </summary>
        /// <returns>
        /// <c>ELREDORTransferReservationServiceController</c> object.
        /// </returns>
        [DebuggerHiddenAttribute()]
        public static ELREDORTransferReservationServiceController construct()
        {
            if (ELREDORTransferReservationServiceController.ELREDORTransferReservationServiceControllerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (__enter_construct == null)
                    {
                        __enter_construct = new System.Collections.Generic.Stack<int>();
                    }
                    __enter_construct.Push(0);
                    return ELREDORTransferReservationServiceController.ELREDORTransferReservationServiceControllerCoCHelper.callNextConstruct(null);
                }
                finally
                {
                    __enter_construct.Pop();
                    if (__enter_construct.Count <= 0)
                    {
                        __enter_construct = null;
                    }
                }
            }
            else
            {
                return ELREDORTransferReservationServiceController.construct_Original();
            }
        }

        /// <summary>
        /// Instantiates <c>ELREDORTransferReservationServiceController</c> and returns the object.
        /// </summary>
        /// <returns>
        /// <c>ELREDORTransferReservationServiceController</c> object.
        /// </returns>
        public static ELREDORTransferReservationServiceController construct_Original()
        {
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool setScope = false;
            ELREDORTransferReservationServiceController ret;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationServiceController.xpp", "Dynamics.AX.Application.ELREDORTransferReservationServiceController::construct", 22);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORTransferReservationServiceController.construct", 1, "ixsalio");
                if (constructPreHandler != null || constructPostHandler != null)
                {
                    _event = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        constructPreHandler.Invoke(_event);
                    }
                }
                ret = new ELREDORTransferReservationServiceController();

                if (constructPostHandler != null)
                {
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event.setReturnValue(ret);
                    constructPostHandler.Invoke(_event);
                    ret = (ELREDORTransferReservationServiceController)_event.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationServiceController.xpp", "Dynamics.AX.Application.ELREDORTransferReservationServiceController::construct", 22);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORTransferReservationServiceController.construct", 1, "ixsalio");
                }
            }
            return ret;
        }

        [DebuggerHiddenAttribute()]
        public static void main([In] Args _args)
        {
            if (ELREDORTransferReservationServiceController.ELREDORTransferReservationServiceControllerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (__enter_main == null)
                    {
                        __enter_main = new System.Collections.Generic.Stack<int>();
                    }
                    __enter_main.Push(0);
                    ELREDORTransferReservationServiceController.ELREDORTransferReservationServiceControllerCoCHelper.callNextMain(null, _args);
                }
                finally
                {
                    __enter_main.Pop();
                    if (__enter_main.Count <= 0)
                    {
                        __enter_main = null;
                    }
                }
            }
            else
            {
                ELREDORTransferReservationServiceController.main_Original(_args);
            }
        }

        public static void main_Original([In] Args _args)
        {
            bool setScope = false;
            XppPrePostArgs _event = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationServiceController.xpp", "Dynamics.AX.Application.ELREDORTransferReservationServiceController::main", 41);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORTransferReservationServiceController.main", 1, "ixsalio");
                if (mainPreHandler != null || mainPostHandler != null)
                {
                    _event = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        _event.addArg("_args", _args);
                        mainPreHandler.Invoke(_event);
                        _args = (Args)_event.getArg("_args");
                    }
                }
                ELREDORTransferReservationServiceController controller = construct();
                ELREDORTransferReservationDataContract dataContract = (ELREDORTransferReservationDataContract)controller.getDataContractObject();
                dataContract.parmTimeFence(ELREDORParameters.find().TransferReservationsTimeFence);
                controller.parmExecutionMode(SysOperationExecutionMode.Synchronous);
                controller.parmLoadFromSysLastValue(false);
                controller.startOperation();
                if (mainPostHandler != null)
                {
                    _event.setArg("_args", _args);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler.Invoke(_event);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationServiceController.xpp", "Dynamics.AX.Application.ELREDORTransferReservationServiceController::main", 41);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORTransferReservationServiceController.main", 1, "ixsalio");
                }
            }
        }

        [DebuggerHiddenAttribute()]
        protected override bool validate()
        {
            if (ELREDORTransferReservationServiceController.ELREDORTransferReservationServiceControllerCoCHelper.validateList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = default;
                try
                {
                    stack = __ensure_stack("validate");
                    stack.Push(0);
                    return ELREDORTransferReservationServiceController.ELREDORTransferReservationServiceControllerCoCHelper.callNextValidate(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __remove_stack("validate");
                    }
                }
            }
            else
            {
                return validate_Original();
            }
        }

        protected bool validate_Original()
        {
            bool setScope = false;
            bool ret;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationServiceController.xpp", "Dynamics.AX.Application.ELREDORTransferReservationServiceController::validate", 46);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORTransferReservationServiceController.validate", 1, "ixsalio");

                ret = true;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationServiceController.xpp", "Dynamics.AX.Application.ELREDORTransferReservationServiceController::validate", 46);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORTransferReservationServiceController.validate", 1, "ixsalio");
                }
            }
            return ret;
        }

        [DebuggerHiddenAttribute()]
        public override void run()
        {
            if (ELREDORTransferReservationServiceController.ELREDORTransferReservationServiceControllerCoCHelper.runList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = default;
                try
                {
                    stack = __ensure_stack("run");
                    stack.Push(0);
                    ELREDORTransferReservationServiceController.ELREDORTransferReservationServiceControllerCoCHelper.callNextRun(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __remove_stack("run");
                    }
                }
            }
            else
            {
                run_Original();
            }
        }

        public void run_Original()
        {
            bool setScope = false;
            XppPrePostArgs _event = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationServiceController.xpp", "Dynamics.AX.Application.ELREDORTransferReservationServiceController::run", 52);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORTransferReservationServiceController.run", 1, "ixsalio");
                if (runPreHandler != null || runPostHandler != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (runPreHandler != null)
                    {
                        runPreHandler.Invoke(_event);
                    }
                }
                base.run();
                if (runPostHandler != null)
                {
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    runPostHandler.Invoke(_event);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationServiceController.xpp", "Dynamics.AX.Application.ELREDORTransferReservationServiceController::run", 52);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORTransferReservationServiceController.run", 1, "ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> __ensure_stack(string _method)
        {
            if (methodStacks == null)
            {
                methodStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> _result;
            if (methodStacks.TryGetValue(_method, out _result))
            {
                return _result;
            }
            _result = new System.Collections.Generic.Stack<int>();
            methodStacks.Add(_method, _result);
            return _result;
        }

        private void __remove_stack(string _method)
        {
            methodStacks.Remove(_method);
        }

        public static System.Collections.Generic.Stack<int> __enter_construct
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORTransferReservationServiceController).TypeHandle.Value, 1));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORTransferReservationServiceController).TypeHandle.Value, 1), value);
            }
        }

        public static System.Collections.Generic.Stack<int> __enter_main
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORTransferReservationServiceController).TypeHandle.Value, 2));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORTransferReservationServiceController).TypeHandle.Value, 2), value);
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORTransferReservationServiceController), this);
            }
        }

        public class ELREDORTransferReservationServiceControllerCoCHelper
        {
            public static System.Collections.Generic.List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);

            public static System.Collections.Generic.List<MainDelegate> mainList = new List<MainDelegate>(4);

            public static System.Collections.Generic.List<ValidateDelegate> validateList = new List<ValidateDelegate>(4);

            public static System.Collections.Generic.List<System.Type> validateTypeList = new List<System.Type>(4);

            public static System.Collections.Generic.List<RunDelegate> runList = new List<RunDelegate>(4);

            public static System.Collections.Generic.List<System.Type> runTypeList = new List<System.Type>(4);

            [DebuggerHiddenAttribute()]
            public static ELREDORTransferReservationServiceController callNextConstruct(
                ELREDORTransferReservationServiceController instance)
            {
                System.Collections.Generic.Stack<int> stack = ELREDORTransferReservationServiceController.__enter_construct;
                if (stack != null && constructList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < constructList.Count)
                    {
                        ConstructDelegate method = constructList[i];
                        stack.Pop();
                        stack.Push(i + 1);
                        return method();
                    }
                }

                return ELREDORTransferReservationServiceController.construct_Original();
            }

            [DebuggerHiddenAttribute()]
            public static void callNextMain(
                ELREDORTransferReservationServiceController instance,
                Args _args)
            {
                System.Collections.Generic.Stack<int> stack = ELREDORTransferReservationServiceController.__enter_main;
                if (stack != null && mainList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < mainList.Count)
                    {
                        MainDelegate method = mainList[i];
                        stack.Pop();
                        stack.Push(i + 1);
                        method(_args);
                        return;
                    }
                }

                ELREDORTransferReservationServiceController.main_Original(_args);
            }

            [DebuggerHiddenAttribute()]
            public static bool callNextValidate(
                ELREDORTransferReservationServiceController instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.__ensure_stack("validate");
                if (stack != null && validateList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < validateList.Count)
                    {
                        for (; i < validateTypeList.Count; i++)
                        {
                            if (instance.GetType().Equals(validateTypeList[i]) || instance.GetType().IsSubclassOf(validateTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < validateList.Count)
                        {
                            ValidateDelegate method = validateList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            return method(instance);
                        }

                        stack.Pop();
                        stack.Push(i);
                    }
                }

                return instance.validate_Original();
            }

            [DebuggerHiddenAttribute()]
            public static void callNextRun(
                ELREDORTransferReservationServiceController instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.__ensure_stack("run");
                if (stack != null && runList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < runList.Count)
                    {
                        for (; i < runTypeList.Count; i++)
                        {
                            if (instance.GetType().Equals(runTypeList[i]) || instance.GetType().IsSubclassOf(runTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < runList.Count)
                        {
                            RunDelegate method = runList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            method(instance);
                            return;
                        }

                        stack.Pop();
                        stack.Push(i);
                    }
                }

                instance.run_Original();
            }
        }
    }
}
