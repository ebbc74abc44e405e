namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    
    
    [CompilerType(CompilerElementType.Class)]
    public abstract partial class ELREDORReservationDataContract : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORReservationDataContractId;
        public System.String packedQuery;
        public System.Int32 timeFence;
        public static XppPrePostDelegate getQueryPreHandler;
        public static XppPrePostDelegate getQueryPostHandler;
        public static XppPrePostDelegate setQueryPreHandler;
        public static XppPrePostDelegate setQueryPostHandler;
        public static XppPrePostDelegate parmTimeFencePreHandler;
        public static XppPrePostDelegate parmTimeFencePostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStackMap;
        [DebuggerHidden()]
        public ELREDORReservationDataContract()
        {
            __InitFields();
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORReservationDataContract()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("ELREDORReservationDataContract");
                ELREDORReservationDataContract.__k_ELREDORReservationDataContractId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("ELREDORReservationDataContract");
            }
            catch (Exception __exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __exception);
            }
        }
        
        private void __InitFields()
        {
            this.packedQuery = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }
        
        public override int handle()
        {
            return __k_ELREDORReservationDataContractId;
        }
        
        /// <returns>
        /// The <c>Query</c>.
        /// </returns>
        [DebuggerHidden()]
        public virtual Query getQuery()
        {
            if (ELREDORReservationDataContractCoCHelper.getQueryList.Count > 0)
            {
                Stack<int> cocStack = null;
                try
                {
                    cocStack = this.getCoCStack("getQuery");
                    cocStack.Push(0);
                    return ELREDORReservationDataContractCoCHelper.nextGetQuery(this);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        this.removeCoCStack("getQuery");
                    }
                }
            }
            else
            {
                return this.getQueryOriginal();
            }
        }
        
        public Query getQueryOriginal()
        {
            XppPrePostArgs __xppPrePostArgsStruct = null;
            bool setScope = false;
            Query retValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservationDataContract.xpp", "Dynamics.AX.Application.ELREDORReservationDataContract::getQuery", 13);
                setScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:ELREDORReservationDataContract.getQuery", 1, "ixsalio");
                if (getQueryPreHandler != null || getQueryPostHandler != null)
                {
                    __xppPrePostArgsStruct = new XppPrePostArgs(this);
                    if (getQueryPreHandler != null)
                    {
                        getQueryPreHandler(__xppPrePostArgsStruct);
                    }
                }
                retValue = (Query)(new Query(SysOperationHelper.base64Decode(this.packedQuery))).VerifyKernelClass();
                if (getQueryPostHandler != null)
                {
                    __xppPrePostArgsStruct.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgsStruct.setReturnValue(retValue);
                    getQueryPostHandler(__xppPrePostArgsStruct);
                    retValue = (Query)__xppPrePostArgsStruct.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservationDataContract.xpp", "Dynamics.AX.Application.ELREDORReservationDataContract::getQuery", 13);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORReservationDataContract.getQuery", 1, "ixsalio");
                }
            }
            return retValue;
        }
        
        /// <param name="_query">
        /// The <c>Query</c>.
        /// </param>
        [DebuggerHidden()]
        public virtual void setQuery([In()] Query _query)
        {
            if (ELREDORReservationDataContractCoCHelper.setQueryList.Count > 0)
            {
                Stack<int> cocStack = null;
                try
                {
                    cocStack = this.getCoCStack("setQuery");
                    cocStack.Push(0);
                    ELREDORReservationDataContractCoCHelper.nextSetQuery(this, _query);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        this.removeCoCStack("setQuery");
                    }
                }
            }
            else
            {
                this.setQueryOriginal(_query);
            }
        }
        
        public void setQueryOriginal([In()] Query _query)
        {
            bool setScope = false;
            XppPrePostArgs __xppPrePostArgsStruct = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservationDataContract.xpp", "Dynamics.AX.Application.ELREDORReservationDataContract::setQuery", 18);
                setScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:ELREDORReservationDataContract.setQuery", 1, "ixsalio");
                if (setQueryPreHandler != null || setQueryPostHandler != null)
                {
                    __xppPrePostArgsStruct = new XppPrePostArgs(this);
                    if (setQueryPreHandler != null)
                    {
                        __xppPrePostArgsStruct.addArg("_query", _query);
                        setQueryPreHandler(__xppPrePostArgsStruct);
                        _query = (Query)__xppPrePostArgsStruct.getArg("_query");
                    }
                }
                this.packedQuery = SysOperationHelper.base64Encode(_query.pack());
                if (setQueryPostHandler != null)
                {
                    __xppPrePostArgsStruct.setArg("_query", _query);
                    __xppPrePostArgsStruct.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setQueryPostHandler(__xppPrePostArgsStruct);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservationDataContract.xpp", "Dynamics.AX.Application.ELREDORReservationDataContract::setQuery", 18);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORReservationDataContract.setQuery", 1, "ixsalio");
                }
            }
        }
        
        /// <param name="_timeFence">
        /// The <c>int</c>.
        /// </param>
        /// <param name="_timeFenceDefaulted">
        /// The <c>boolean</c>.
        /// </param>
        /// <returns>
        /// The <c>int</c>.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        [DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMember()]
        [SysOperationLabelAttribute("@SYS315566")]
        public virtual int parmTimeFence([In()] int _timeFence = 0, [In()] bool _timeFenceDefaulted = true)
        {
            if (_timeFenceDefaulted)
            {
                _timeFence = this.timeFence;
            }
            if (ELREDORReservationDataContractCoCHelper.parmTimeFenceList.Count > 0)
            {
                Stack<int> cocStack = null;
                try
                {
                    cocStack = this.getCoCStack("parmTimeFence");
                    cocStack.Push(0);
                    return ELREDORReservationDataContractCoCHelper.nextParmTimeFence(this, _timeFence, _timeFenceDefaulted);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        this.removeCoCStack("parmTimeFence");
                    }
                }
            }
            else
            {
                return this.parmTimeFenceOriginal(_timeFence, _timeFenceDefaulted);
            }
        }
        
        [OptionalParameterGeneratedMethod()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int parmTimeFenceOriginal([In()] int _timeFence, [In()] bool _timeFenceDefaulted = true)
        {
            XppPrePostArgs __xppPrePostArgsStruct = null;
            bool setScope = false;
            int retValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservationDataContract.xpp", "Dynamics.AX.Application.ELREDORReservationDataContract::parmTimeFence", 25);
                setScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:ELREDORReservationDataContract.parmTimeFence", 1, "ixsalio");
                if (parmTimeFencePreHandler != null || parmTimeFencePostHandler != null)
                {
                    __xppPrePostArgsStruct = new XppPrePostArgs(this);
                    if (parmTimeFencePreHandler != null)
                    {
                        __xppPrePostArgsStruct.addArg("_timeFence", _timeFence);
                        parmTimeFencePreHandler(__xppPrePostArgsStruct);
                        _timeFence = CastHelper.ObjectToInt(__xppPrePostArgsStruct.getArg("_timeFence"));
                    }
                }
                this.timeFence = _timeFence;
                retValue = this.timeFence;
                if (parmTimeFencePostHandler != null)
                {
                    __xppPrePostArgsStruct.setArg("_timeFence", _timeFence);
                    __xppPrePostArgsStruct.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgsStruct.setReturnValue(retValue);
                    parmTimeFencePostHandler(__xppPrePostArgsStruct);
                    retValue = CastHelper.ObjectToInt(__xppPrePostArgsStruct.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservationDataContract.xpp", "Dynamics.AX.Application.ELREDORReservationDataContract::parmTimeFence", 25);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORReservationDataContract.parmTimeFence", 1, "ixsalio");
                }
            }
            return retValue;
        }
        
        private Stack<int> getCoCStack(string methodName)
        {
            if (this.cocStackMap == null)
            {
                this.cocStackMap = new Dictionary<string, Stack<int>>();
            }
            Stack<int> cocStack = null;
            if (this.cocStackMap.TryGetValue(methodName, out cocStack))
            {
                return cocStack;
            }
            cocStack = new Stack<int>();
            this.cocStackMap.Add(methodName, cocStack);
            return cocStack;
        }
        
        private void removeCoCStack(string methodName)
        {
            this.cocStackMap.Remove(methodName);
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.ELREDORReservationDataContract), this);
            }
        }
        
        [System.Runtime.Serialization.DataMember(Name = "parmTimeFence")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual System.Int32 __k_parmTimeFence
        {
            get
            {
                return this.parmTimeFence();
            }
            set
            {
                this.parmTimeFence(value);
            }
        }
        
        public class ELREDORReservationDataContractCoCHelper
        {
            public static List<ELREDORReservationDataContract.GetQueryDelegate> getQueryList = new List<ELREDORReservationDataContract.GetQueryDelegate>(4);
            public static List<System.Type> getQueryTypeList = new List<System.Type>(4);
            public static List<ELREDORReservationDataContract.SetQueryDelegate> setQueryList = new List<ELREDORReservationDataContract.SetQueryDelegate>(4);
            public static List<System.Type> setQueryTypeList = new List<System.Type>(4);
            public static List<ELREDORReservationDataContract.ParmTimeFenceDelegate> parmTimeFenceList = new List<ELREDORReservationDataContract.ParmTimeFenceDelegate>(4);
            public static List<System.Type> parmTimeFenceTypeList = new List<System.Type>(4);
            
            [DebuggerHidden()]
            public static Query nextGetQuery(ELREDORReservationDataContract instance)
            {
                Stack<int> cocStack = instance.getCoCStack("getQuery");
                if (cocStack != null && getQueryList != null && cocStack.Count != 0)
                {
                    int idx;
                    if ((idx = cocStack.Peek()) < getQueryList.Count)
                    {
                        while (idx < getQueryTypeList.Count)
                        {
                            bool equals = instance.GetType().Equals(getQueryTypeList[idx]) || instance.GetType().IsSubclassOf(getQueryTypeList[idx]);
                            if (equals)
                            {
                                break;
                            }
                            idx++;
                        }
                        if (idx >= getQueryList.Count)
                        {
                            cocStack.Pop();
                            cocStack.Push(idx);
                        }
                        else
                        {
                            ELREDORReservationDataContract.GetQueryDelegate del = getQueryList[idx];
                            cocStack.Pop();
                            cocStack.Push(idx + 1);
                            return del(instance);
                        }
                    }
                }
                return instance.getQueryOriginal();
            }
            
            [DebuggerHidden()]
            public static void nextSetQuery(ELREDORReservationDataContract instance, Query _query)
            {
                Stack<int> cocStack = instance.getCoCStack("setQuery");
                if (cocStack != null && setQueryList != null && cocStack.Count != 0)
                {
                    int idx;
                    if ((idx = cocStack.Peek()) < setQueryList.Count)
                    {
                        while (idx < setQueryTypeList.Count)
                        {
                            bool equals = instance.GetType().Equals(setQueryTypeList[idx]) || instance.GetType().IsSubclassOf(setQueryTypeList[idx]);
                            if (equals)
                            {
                                break;
                            }
                            idx++;
                        }
                        if (idx >= setQueryList.Count)
                        {
                            cocStack.Pop();
                            cocStack.Push(idx);
                        }
                        else
                        {
                            ELREDORReservationDataContract.SetQueryDelegate del = setQueryList[idx];
                            cocStack.Pop();
                            cocStack.Push(idx + 1);
                            del(instance, _query);
                            return;
                        }
                    }
                }
                instance.setQueryOriginal(_query);
            }
            
            [DebuggerHidden()]
            public static int nextParmTimeFence(ELREDORReservationDataContract instance, int _timeFence, bool _timeFenceDefaulted)
            {
                Stack<int> cocStack = instance.getCoCStack("parmTimeFence");
                if (cocStack != null && parmTimeFenceList != null && cocStack.Count != 0)
                {
                    int idx;
                    if ((idx = cocStack.Peek()) < parmTimeFenceList.Count)
                    {
                        while (idx < parmTimeFenceTypeList.Count)
                        {
                            bool equals = instance.GetType().Equals(parmTimeFenceTypeList[idx]) || instance.GetType().IsSubclassOf(parmTimeFenceTypeList[idx]);
                            if (equals)
                            {
                                break;
                            }
                            idx++;
                        }
                        if (idx >= parmTimeFenceList.Count)
                        {
                            cocStack.Pop();
                            cocStack.Push(idx);
                        }
                        else
                        {
                            ELREDORReservationDataContract.ParmTimeFenceDelegate del = parmTimeFenceList[idx];
                            cocStack.Pop();
                            cocStack.Push(idx + 1);
                            return del(instance, _timeFence);
                        }
                    }
                }
                return instance.parmTimeFenceOriginal(_timeFence, _timeFenceDefaulted);
            }
        }
        
        public delegate Query GetQueryDelegate(ELREDORReservationDataContract _instance);
        
        public delegate int ParmTimeFenceDelegate(ELREDORReservationDataContract _instance, int _timeFence);
        
        public delegate void SetQueryDelegate(ELREDORReservationDataContract _instance, Query _query);
    }
}
