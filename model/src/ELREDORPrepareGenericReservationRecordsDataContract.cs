namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    [CompilerType(CompilerElementType.Class), Dynamics.AX.Application.Attributes.DataContract, Dynamics.AX.Application.Attributes.SysOperationContractProcessing("SysOperationAutomaticUIBuilder"), DataContract]
    public partial class ELREDORPrepareGenericReservationRecordsDataContract : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORPrepareGenericReservationRecordsDataContractId;
        public ELREDORReservationAction reservationAction;
        public string reservationId;
        public string packedQuery;
        public static XppPrePostDelegate preParmReservationAction;
        public static XppPrePostDelegate postParmReservationAction;
        public static XppPrePostDelegate preParmReservationId;
        public static XppPrePostDelegate postParmReservationId;
        public static XppPrePostDelegate preParmQuery;
        public static XppPrePostDelegate postParmQuery;
        public static XppPrePostDelegate preGetQuery;
        public static XppPrePostDelegate postGetQuery;
        public static XppPrePostDelegate preSetQuery;
        public static XppPrePostDelegate postSetQuery;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public ELREDORPrepareGenericReservationRecordsDataContract()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORPrepareGenericReservationRecordsDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("ELREDORPrepareGenericReservationRecordsDataContract");
                __k_ELREDORPrepareGenericReservationRecordsDataContractId = PredefinedFunctions.ClassName2Id("ELREDORPrepareGenericReservationRecordsDataContract");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        private void __InitFields()
        {
            this.reservationId = PredefinedFunctions.GetNullString();
            this.packedQuery = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_ELREDORPrepareGenericReservationRecordsDataContractId;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Dynamics.AX.Application.Attributes.DataMember]
        public virtual ELREDORReservationAction parmReservationAction([In] ELREDORReservationAction _reservationAction, [In, DefaultParameterValue(true)] bool returnThis)
        {
            if (returnThis)
            {
                _reservationAction = this.reservationAction;
            }
            if (ELREDORPrepareGenericReservationRecordsDataContractCoCHelper.parmReservationActionList.Count <= 0)
            {
                return this.parmReservationActionImpl(_reservationAction, returnThis);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCallStack("parmReservationAction");
                stack.Push(0);
                return ELREDORPrepareGenericReservationRecordsDataContractCoCHelper.nextParmReservationAction(this, _reservationAction, returnThis);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.releaseCallStack("parmReservationAction");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public ELREDORReservationAction parmReservationActionImpl([In] ELREDORReservationAction _reservationAction, [In, DefaultParameterValue(true)] bool returnThis)
        {
            bool setScope = false;
            XppPrePostArgs _event = null;
            ELREDORReservationAction action;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORPrepareGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsDataContract::parmReservationAction", 13);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORPrepareGenericReservationRecordsDataContract.parmReservationAction", 1, "ixsalio");
                if ((preParmReservationAction != null) || (postParmReservationAction != null))
                {
                    _event = new XppPrePostArgs(this);
                    if (preParmReservationAction != null)
                    {
                        _event.addArg("_reservationAction", _reservationAction);
                        preParmReservationAction(_event);
                        _reservationAction = (ELREDORReservationAction) CastHelper.ObjectToInt(_event.getArg("_reservationAction"));
                    }
                }
                this.reservationAction = _reservationAction;
                action = this.reservationAction;
                if (postParmReservationAction != null)
                {
                    _event.setArg("_reservationAction", _reservationAction);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event.setReturnValue(action);
                    postParmReservationAction(_event);
                    action = (ELREDORReservationAction) CastHelper.ObjectToInt(_event.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORPrepareGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsDataContract::parmReservationAction", 13);
                if (setScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORPrepareGenericReservationRecordsDataContract.parmReservationAction", 1, "ixsalio");
                }
            }
            return action;
        }

        [DebuggerHidden, Dynamics.AX.Application.Attributes.DataMember, EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public virtual string parmReservationId([In] string _reservationId, [In, DefaultParameterValue(true)] bool returnThis)
        {
            if (returnThis)
            {
                _reservationId = this.reservationId;
            }
            if (ELREDORPrepareGenericReservationRecordsDataContractCoCHelper.parmReservationIdList.Count <= 0)
            {
                return this.parmReservationIdImpl(_reservationId, returnThis);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCallStack("parmReservationId");
                stack.Push(0);
                return ELREDORPrepareGenericReservationRecordsDataContractCoCHelper.nextParmReservationId(this, _reservationId, returnThis);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.releaseCallStack("parmReservationId");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmReservationIdImpl([In] string _reservationId, [In, DefaultParameterValue(true)] bool returnThis)
        {
            bool setScope = false;
            XppPrePostArgs _event = null;
            string str;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORPrepareGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsDataContract::parmReservationId", 20);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORPrepareGenericReservationRecordsDataContract.parmReservationId", 1, "ixsalio");
                if ((preParmReservationId != null) || (postParmReservationId != null))
                {
                    _event = new XppPrePostArgs(this);
                    if (preParmReservationId != null)
                    {
                        _event.addArg("_reservationId", EdtHelper.GetEdtStringTruncated(_reservationId, "ELREDORReservationId"));
                        preParmReservationId(_event);
                        _reservationId = CastHelper.ObjectToString(_event.getArg("_reservationId"));
                    }
                }
                _reservationId = EdtHelper.GetEdtStringTruncated(_reservationId, "ELREDORReservationId");
                this.reservationId = EdtHelper.GetEdtStringTruncated(_reservationId, "ELREDORReservationId");
                str = this.reservationId;
                if (postParmReservationId != null)
                {
                    _event.setArg("_reservationId", _reservationId);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event.setReturnValue(str);
                    postParmReservationId(_event);
                    str = CastHelper.ObjectToString(_event.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORPrepareGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsDataContract::parmReservationId", 20);
                if (setScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORPrepareGenericReservationRecordsDataContract.parmReservationId", 1, "ixsalio");
                }
            }
            return str;
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden, OptionalParameterGeneratedMethod, Dynamics.AX.Application.Attributes.DataMember, Dynamics.AX.Application.Attributes.AifQueryType("_packedQuery", "ELREDORPrepareGenericReservationRecordsQuery")]
        public virtual string parmQuery([In] string _packedQuery, [In, DefaultParameterValue(true)] bool returnThis)
        {
            if (returnThis)
            {
                _packedQuery = this.packedQuery;
            }
            if (ELREDORPrepareGenericReservationRecordsDataContractCoCHelper.parmQueryList.Count <= 0)
            {
                return this.parmQueryImpl(_packedQuery, returnThis);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCallStack("parmQuery");
                stack.Push(0);
                return ELREDORPrepareGenericReservationRecordsDataContractCoCHelper.nextParmQuery(this, _packedQuery, returnThis);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.releaseCallStack("parmQuery");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmQueryImpl([In] string _packedQuery, [In, DefaultParameterValue(true)] bool returnThis)
        {
            bool setScope = false;
            XppPrePostArgs _event = null;
            string packedQuery;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORPrepareGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsDataContract::parmQuery", 27);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORPrepareGenericReservationRecordsDataContract.parmQuery", 1, "ixsalio");
                if ((preParmQuery != null) || (postParmQuery != null))
                {
                    _event = new XppPrePostArgs(this);
                    if (preParmQuery != null)
                    {
                        _event.addArg("_packedQuery", _packedQuery);
                        preParmQuery(_event);
                        _packedQuery = CastHelper.ObjectToString(_event.getArg("_packedQuery"));
                    }
                }
                this.packedQuery = _packedQuery;
                packedQuery = this.packedQuery;
                if (postParmQuery != null)
                {
                    _event.setArg("_packedQuery", _packedQuery);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event.setReturnValue(packedQuery);
                    postParmQuery(_event);
                    packedQuery = CastHelper.ObjectToString(_event.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORPrepareGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsDataContract::parmQuery", 27);
                if (setScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORPrepareGenericReservationRecordsDataContract.parmQuery", 1, "ixsalio");
                }
            }
            return packedQuery;
        }

        [DebuggerHidden]
        public virtual Query getQuery()
        {
            if (ELREDORPrepareGenericReservationRecordsDataContractCoCHelper.getQueryList.Count <= 0)
            {
                return this.getQueryImpl();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCallStack("getQuery");
                stack.Push(0);
                return ELREDORPrepareGenericReservationRecordsDataContractCoCHelper.nextGetQuery(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.releaseCallStack("getQuery");
                }
            }
        }

        public Query getQueryImpl()
        {
            XppPrePostArgs _event = null;
            bool setScope = false;
            Query query;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORPrepareGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsDataContract::getQuery", 32);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORPrepareGenericReservationRecordsDataContract.getQuery", 1, "ixsalio");
                if ((preGetQuery != null) || (postGetQuery != null))
                {
                    _event = new XppPrePostArgs(this);
                    if (preGetQuery != null)
                    {
                        preGetQuery(_event);
                    }
                }
                query = (Query) new Query((object[]) SysOperationHelper.base64Decode(this.packedQuery)).VerifyKernelClass();
                if (postGetQuery != null)
                {
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event.setReturnValue(query);
                    postGetQuery(_event);
                    query = (Query) _event.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORPrepareGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsDataContract::getQuery", 32);
                if (setScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORPrepareGenericReservationRecordsDataContract.getQuery", 1, "ixsalio");
                }
            }
            return query;
        }

        [DebuggerHidden]
        public virtual void setQuery([In] Query _query)
        {
            if (ELREDORPrepareGenericReservationRecordsDataContractCoCHelper.setQueryList.Count <= 0)
            {
                this.setQueryImpl(_query);
            }
            else
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCallStack("setQuery");
                    stack.Push(0);
                    ELREDORPrepareGenericReservationRecordsDataContractCoCHelper.nextSetQuery(this, _query);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.releaseCallStack("setQuery");
                    }
                }
            }
        }

        public void setQueryImpl([In] Query _query)
        {
            bool setScope = false;
            XppPrePostArgs _event = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORPrepareGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsDataContract::setQuery", 37);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORPrepareGenericReservationRecordsDataContract.setQuery", 1, "ixsalio");
                if ((preSetQuery != null) || (postSetQuery != null))
                {
                    _event = new XppPrePostArgs(this);
                    if (preSetQuery != null)
                    {
                        _event.addArg("_query", _query);
                        preSetQuery(_event);
                        _query = (Query) _event.getArg("_query");
                    }
                }
                this.packedQuery = SysOperationHelper.base64Encode((object[]) _query.pack());
                if (postSetQuery != null)
                {
                    _event.setArg("_query", _query);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postSetQuery(_event);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORPrepareGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsDataContract::setQuery", 37);
                if (setScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORPrepareGenericReservationRecordsDataContract.setQuery", 1, "ixsalio");
                }
            }
        }

        private Stack<int> getCallStack(string methodName)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack = null;
            if (this.callStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.callStacks.Add(methodName, stack);
            return stack;
        }

        private void releaseCallStack(string methodName)
        {
            this.callStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORPrepareGenericReservationRecordsDataContract), this);
            }
        }

        [OnDeserializing]
        private void onDeserializing(StreamingContext context)
        {
            this.__InitFields();
        }

        [DataMember(Name="parmReservationAction"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual ELREDORReservationAction __k_parmReservationAction
        {
            get
            {
                return this.parmReservationAction();
            }
            set
            {
                this.parmReservationAction(value);
            }
        }

        [DataMember(Name="parmReservationId"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmReservationId
        {
            get
            {
                return this.parmReservationId();
            }
            set
            {
                this.parmReservationId(value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), DataMember(Name="parmQuery")]
        public virtual string __k_parmQuery
        {
            get
            {
                return this.parmQuery();
            }
            set
            {
                this.parmQuery(value);
            }
        }

        public class ELREDORPrepareGenericReservationRecordsDataContractCoCHelper
        {
            public static List<ELREDORPrepareGenericReservationRecordsDataContract.ParmReservationActionHandler> parmReservationActionList = new List<ELREDORPrepareGenericReservationRecordsDataContract.ParmReservationActionHandler>(4);
            public static List<Type> parmReservationActionTypeList = new List<Type>(4);
            public static List<ELREDORPrepareGenericReservationRecordsDataContract.ParmReservationIdHandler> parmReservationIdList = new List<ELREDORPrepareGenericReservationRecordsDataContract.ParmReservationIdHandler>(4);
            public static List<Type> parmReservationIdTypeList = new List<Type>(4);
            public static List<ELREDORPrepareGenericReservationRecordsDataContract.ParmQueryHandler> parmQueryList = new List<ELREDORPrepareGenericReservationRecordsDataContract.ParmQueryHandler>(4);
            public static List<Type> parmQueryTypeList = new List<Type>(4);
            public static List<ELREDORPrepareGenericReservationRecordsDataContract.GetQueryHandler> getQueryList = new List<ELREDORPrepareGenericReservationRecordsDataContract.GetQueryHandler>(4);
            public static List<Type> getQueryTypeList = new List<Type>(4);
            public static List<ELREDORPrepareGenericReservationRecordsDataContract.SetQueryHandler> setQueryList = new List<ELREDORPrepareGenericReservationRecordsDataContract.SetQueryHandler>(4);
            public static List<Type> setQueryTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static ELREDORReservationAction nextParmReservationAction(ELREDORPrepareGenericReservationRecordsDataContract instance, ELREDORReservationAction value, bool returnThis)
            {
                Stack<int> stack = instance.getCallStack("parmReservationAction");
                if (stack != null && parmReservationActionList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < parmReservationActionList.Count)
                    {
                        while (num < parmReservationActionTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmReservationActionTypeList[num]) || instance.GetType().IsSubclassOf(parmReservationActionTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < parmReservationActionList.Count)
                        {
                            ELREDORPrepareGenericReservationRecordsDataContract.ParmReservationActionHandler handler = parmReservationActionList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return handler(instance, value);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.parmReservationActionImpl(value, returnThis);
            }

            [DebuggerHidden]
            public static string nextParmReservationId(ELREDORPrepareGenericReservationRecordsDataContract instance, string value, bool returnThis)
            {
                Stack<int> stack = instance.getCallStack("parmReservationId");
                if (stack != null && parmReservationIdList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < parmReservationIdList.Count)
                    {
                        while (num < parmReservationIdTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmReservationIdTypeList[num]) || instance.GetType().IsSubclassOf(parmReservationIdTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < parmReservationIdList.Count)
                        {
                            ELREDORPrepareGenericReservationRecordsDataContract.ParmReservationIdHandler handler = parmReservationIdList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return handler(instance, value);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.parmReservationIdImpl(value, returnThis);
            }

            [DebuggerHidden]
            public static string nextParmQuery(ELREDORPrepareGenericReservationRecordsDataContract instance, string value, bool returnThis)
            {
                Stack<int> stack = instance.getCallStack("parmQuery");
                if (stack != null && parmQueryList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < parmQueryList.Count)
                    {
                        while (num < parmQueryTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmQueryTypeList[num]) || instance.GetType().IsSubclassOf(parmQueryTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < parmQueryList.Count)
                        {
                            ELREDORPrepareGenericReservationRecordsDataContract.ParmQueryHandler handler = parmQueryList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return handler(instance, value);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.parmQueryImpl(value, returnThis);
            }

            [DebuggerHidden]
            public static Query nextGetQuery(ELREDORPrepareGenericReservationRecordsDataContract instance)
            {
                Stack<int> stack = instance.getCallStack("getQuery");
                if (stack != null && getQueryList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < getQueryList.Count)
                    {
                        while (num < getQueryTypeList.Count)
                        {
                            if (instance.GetType().Equals(getQueryTypeList[num]) || instance.GetType().IsSubclassOf(getQueryTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < getQueryList.Count)
                        {
                            ELREDORPrepareGenericReservationRecordsDataContract.GetQueryHandler handler = getQueryList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            return handler(instance);
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                return instance.getQueryImpl();
            }

            [DebuggerHidden]
            public static void nextSetQuery(ELREDORPrepareGenericReservationRecordsDataContract instance, Query value)
            {
                Stack<int> stack = instance.getCallStack("setQuery");
                if (stack != null && setQueryList != null && stack.Count != 0)
                {
                    int num;
                    if ((num = stack.Peek()) < setQueryList.Count)
                    {
                        while (num < setQueryTypeList.Count)
                        {
                            if (instance.GetType().Equals(setQueryTypeList[num]) || instance.GetType().IsSubclassOf(setQueryTypeList[num]))
                            {
                                break;
                            }
                            num++;
                        }
                        if (num < setQueryList.Count)
                        {
                            ELREDORPrepareGenericReservationRecordsDataContract.SetQueryHandler handler = setQueryList[num];
                            stack.Pop();
                            stack.Push(num + 1);
                            handler(instance, value);
                            return;
                        }
                        stack.Pop();
                        stack.Push(num);
                    }
                }
                instance.setQueryImpl(value);
            }
        }

        public delegate Query GetQueryHandler(ELREDORPrepareGenericReservationRecordsDataContract instance);

        public delegate string ParmQueryHandler(ELREDORPrepareGenericReservationRecordsDataContract instance, string packedQuery);

        public delegate ELREDORReservationAction ParmReservationActionHandler(ELREDORPrepareGenericReservationRecordsDataContract instance, ELREDORReservationAction reservationAction);

        public delegate string ParmReservationIdHandler(ELREDORPrepareGenericReservationRecordsDataContract instance, string reservationId);

        public delegate void SetQueryHandler(ELREDORPrepareGenericReservationRecordsDataContract instance, Query query);
    }
}
