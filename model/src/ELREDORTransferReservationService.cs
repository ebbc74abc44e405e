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
    public class ELREDORTransferReservationService : SysOperationServiceBase
    {
        public ELREDORTransferReservationDataContract dataContract;

        [DebuggerHiddenAttribute()]
        public ELREDORTransferReservationService()
        {
            __InitFields();
        }

        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static ELREDORTransferReservationService()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("ELREDORTransferReservationService");
                __k_ELREDORTransferReservationServiceId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("ELREDORTransferReservationService");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_ELREDORTransferReservationServiceId;
        }

        public delegate void ProcessOperationDelegate(ELREDORTransferReservationService _instance, ELREDORTransferReservationDataContract _dataContract);

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORTransferReservationServiceId;

        public static XppPrePostDelegate processOperationPreHandler;

        public static XppPrePostDelegate processOperationPostHandler;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> methodStacks;

        [DebuggerHiddenAttribute()]
        public virtual void processOperation([In] ELREDORTransferReservationDataContract _dataContract)
        {
            if (ELREDORTransferReservationService.ELREDORTransferReservationServiceCoCHelper.processOperationList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = default;
                try
                {
                    stack = __ensure_stack("processOperation");
                    stack.Push(0);
                    ELREDORTransferReservationService.ELREDORTransferReservationServiceCoCHelper.callNextProcessOperation(this, _dataContract);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __remove_stack("processOperation");
                    }
                }
            }
            else
            {
                processOperation_Original(_dataContract);
            }
        }

        public void processOperation_Original([In] ELREDORTransferReservationDataContract _dataContract)
        {
            bool setScope = false;
            XppPrePostArgs _event = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationService.xpp", "Dynamics.AX.Application.ELREDORTransferReservationService::processOperation", 18);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORTransferReservationService.processOperation", 1, "ixsalio");
                if (processOperationPreHandler != null || processOperationPostHandler != null)
                {
                    _event = new XppPrePostArgs(this);
                    if (processOperationPreHandler != null)
                    {
                        _event.addArg("_dataContract", _dataContract);
                        processOperationPreHandler.Invoke(_event);
                        _dataContract = (ELREDORTransferReservationDataContract)_event.getArg("_dataContract");
                    }
                }
                ELREDORTransferReservation transferReservation = ELREDORTransferReservation.construct(_dataContract.getQuery(), _dataContract.parmTimeFence());
                transferReservation.run();
                if (processOperationPostHandler != null)
                {
                    _event.setArg("_dataContract", _dataContract);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    processOperationPostHandler.Invoke(_event);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationService.xpp", "Dynamics.AX.Application.ELREDORTransferReservationService::processOperation", 18);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORTransferReservationService.processOperation", 1, "ixsalio");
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

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORTransferReservationService), this);
            }
        }

        public class ELREDORTransferReservationServiceCoCHelper
        {
            public static System.Collections.Generic.List<ProcessOperationDelegate> processOperationList = new List<ProcessOperationDelegate>(4);

            public static System.Collections.Generic.List<System.Type> processOperationTypeList = new List<System.Type>(4);

            [DebuggerHiddenAttribute()]
            public static void callNextProcessOperation(
                ELREDORTransferReservationService instance,
                ELREDORTransferReservationDataContract _dataContract)
            {
                System.Collections.Generic.Stack<int> stack = instance.__ensure_stack("processOperation");
                if (stack != null && processOperationList != null && stack.Count != 0)
                {
                    int i;
                    if ((i = stack.Peek()) < processOperationList.Count)
                    {
                        for (; i < processOperationTypeList.Count; i++)
                        {
                            if (instance.GetType().Equals(processOperationTypeList[i]) || instance.GetType().IsSubclassOf(processOperationTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < processOperationList.Count)
                        {
                            ProcessOperationDelegate method = processOperationList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            method(instance, _dataContract);
                            return;
                        }

                        stack.Pop();
                        stack.Push(i);
                    }
                }

                instance.processOperation_Original(_dataContract);
            }
        }
    }
}
