namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    
    public abstract partial class ELREDORReservation : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORReservationId;
        
        public Query query;
        public int timeFence;
       
        public delegate global::Dynamics.AX.Application.Query ParmQueryWrapper(global::Dynamics.AX.Application.ELREDORReservation _instance, global::Dynamics.AX.Application.Query _query);
        
        public delegate int ParmTimeFenceWrapper(global::Dynamics.AX.Application.ELREDORReservation _instance, int _timeFence);
        
        public delegate void RunWrapper(global::Dynamics.AX.Application.ELREDORReservation _instance);
        
        public static XppPrePostDelegate parmQueryPreHandler;
        
        public static XppPrePostDelegate parmQueryPostHandler;
        
        public static XppPrePostDelegate parmTimeFencePreHandler;
        
        public static XppPrePostDelegate parmTimeFencePostHandler;
        
        public static XppPrePostDelegate runPreHandler;
        
        public static XppPrePostDelegate runPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> calleeStacks;
        
        [DebuggerHidden()]
        public ELREDORReservation()
        {  
            this.__InitFields();
        }
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static ELREDORReservation()
        {
            try
            { 
                ReflectionCallHelper.InitializeXppType("ELREDORReservation");
                __k_ELREDORReservationId = PredefinedFunctions.ClassName2Id("ELREDORReservation");
            }
            catch (Exception exceptionCode)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exceptionCode);
            }
        }
        
        private void __InitFields()
        {
        }

        public override int handle()
        {
            return ELREDORReservation.__k_ELREDORReservationId;
        }
        
        [DebuggerHidden()]
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Query parmQuery(Query _query, [DefaultParameterValue(true)] bool _query_default_pressed)
        {
            if (_query_default_pressed)
            {
                _query = query;
            }
            if (ELREDORReservation.ELREDORReservationCoCHelper.parmQueryList.Count > 0)
            {
                Stack<int> calleeStack = null;
                try
                {
                    calleeStack = this.getCalleeStack("parmQuery");
                    calleeStack.Push(0);
                    return global::Dynamics.AX.Application.ELREDORReservation.ELREDORReservationCoCHelper.nextParmQuery(this, _query, _query_default_pressed);
                }
                finally
                {
                    calleeStack.Pop();
                    if (calleeStack.Count <= 0)
                    {
                        this.removeCalleeStack("parmQuery");
                    }
                }
            }
            return this.parmQueryImpl(_query, _query_default_pressed);
        }
        
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Query parmQueryImpl(
            Query _query,
            [DefaultParameterValue(true)] bool _query_default_pressed)
        {
            XppPrePostArgs  xppPrePostArgs = null;
            bool setScope = false;
            Query result;
          
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservation.xpp", "Dynamics.AX.Application.ELREDORReservation::parmQuery", 13u);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORReservation.parmQuery", true, "ixsalio");
                if (global::Dynamics.AX.Application.ELREDORReservation.parmQueryPreHandler != null || global::Dynamics.AX.Application.ELREDORReservation.parmQueryPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.ELREDORReservation.parmQueryPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_query", _query);
                        global::Dynamics.AX.Application.ELREDORReservation.parmQueryPreHandler(xppPrePostArgs);
                        _query = (global::Dynamics.AX.Application.Query)xppPrePostArgs.getArg("_query");
                    }
                }
                query = _query;
                result = query;
                if (global::Dynamics.AX.Application.ELREDORReservation.parmQueryPostHandler != null)
                {
                    xppPrePostArgs.setArg("_query", _query);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    global::Dynamics.AX.Application.ELREDORReservation.parmQueryPostHandler(xppPrePostArgs);
                    result = (global::Dynamics.AX.Application.Query)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservation.xpp", "Dynamics.AX.Application.ELREDORReservation::parmQuery", 13u);
                if (setScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORReservation.parmQuery", true, "ixsalio");
                }
            }
           
            return result;
        }
        
        [DebuggerHidden()]
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int parmTimeFence(int _timeFence, [DefaultParameterValue(true)] bool _timeFence_default_pressed)
        {
            if (_timeFence_default_pressed)
            {
                _timeFence = timeFence;
            }
            if (ELREDORReservation.ELREDORReservationCoCHelper.parmTimeFenceList.Count > 0)
            {
                Stack<int> calleeStack = null;
                try
                {
                    calleeStack = this.getCalleeStack("parmTimeFence");
                    calleeStack.Push(0);
                    return global::Dynamics.AX.Application.ELREDORReservation.ELREDORReservationCoCHelper.nextParmTimeFence(this, _timeFence, _timeFence_default_pressed);
                }
                finally
                {
                    calleeStack.Pop();
                    if (calleeStack.Count <= 0)
                    {
                        this.removeCalleeStack("parmTimeFence");
                    }
                }
            }
            return this.parmTimeFenceImpl(_timeFence, _timeFence_default_pressed);
        }
        
        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int parmTimeFenceImpl(
            int _timeFence,
            [DefaultParameterValue(true)] bool _timeFence_default_pressed)
        {
            XppPrePostArgs  xppPrePostArgs = null;
            bool setScope = false;
            int result;
        
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservation.xpp", "Dynamics.AX.Application.ELREDORReservation::parmTimeFence", 19u);
                setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORReservation.parmTimeFence", true, "ixsalio");
                if (global::Dynamics.AX.Application.ELREDORReservation.parmTimeFencePreHandler != null || global::Dynamics.AX.Application.ELREDORReservation.parmTimeFencePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.ELREDORReservation.parmTimeFencePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_timeFence", _timeFence);
                        global::Dynamics.AX.Application.ELREDORReservation.parmTimeFencePreHandler(xppPrePostArgs);
                        _timeFence = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_timeFence"));
                    }
                }
                timeFence = _timeFence;
                result = timeFence;
                if (global::Dynamics.AX.Application.ELREDORReservation.parmTimeFencePostHandler != null)
                {
                    xppPrePostArgs.setArg("_timeFence", _timeFence);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    global::Dynamics.AX.Application.ELREDORReservation.parmTimeFencePostHandler(xppPrePostArgs);
                    result = CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservation.xpp", "Dynamics.AX.Application.ELREDORReservation::parmTimeFence", 19u);
                if (setScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORReservation.parmTimeFence", true, "ixsalio");
                }
            }
            return result;
        }
        
        [DebuggerHidden()]
        public virtual void run()
        {
            if (ELREDORReservation.ELREDORReservationCoCHelper.runList.Count > 0)
            {
                Stack<int> calleeStack = null;
                try
                {
                    calleeStack = this.getCalleeStack("run");
                    calleeStack.Push(0);
                    global::Dynamics.AX.Application.ELREDORReservation.ELREDORReservationCoCHelper.nextRun(this);
                }
                finally
                {
                    calleeStack.Pop();
                    if (calleeStack.Count <= 0)
                    {
                        this.removeCalleeStack("run");
                    }
                }
            }
            else
            {
                this.runImpl();
            }
        }
        
        public void runImpl()
        {
            SetPrefixGuard  setPrefixGuard = SetPrefixGuard.CreateSetPrefixGuard();
            bool setScope = false;
            XppPrePostArgs  xppPrePostArgs = null;
            
            try
            {
                setScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservation.xpp", "Dynamics.AX.Application.ELREDORReservation::run", 47u);
                    setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORReservation.run", true, "ixsalio");
                    if (global::Dynamics.AX.Application.ELREDORReservation.runPreHandler != null || global::Dynamics.AX.Application.ELREDORReservation.runPostHandler != null)
                    {
                        xppPrePostArgs = new XppPrePostArgs(this);
                        if (global::Dynamics.AX.Application.ELREDORReservation.runPreHandler != null)
                        {
                            global::Dynamics.AX.Application.ELREDORReservation.runPreHandler(xppPrePostArgs);
                        }
                    }
                    
                    QueryRun qr = null;
                    IntPtr prefix = IntPtr.Zero;
                    
                    setPrefixGuard.PushPrefix(LabelHelper.GetLabel("PRO", "@PRO1848"));  
                    
                    qr = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, query));
                    while (qr.next())
                    {
                        int oldRetryCount = PredefinedFunctions.SwapOutRetryCount();
                        int retryCount = PredefinedFunctions.TryStart(ref prefix);
                        int tryLevel = 0;

                        try
                        {
                            tryLevel = PredefinedFunctions.TryBlockLevelCount();
                            
                            try
                            {
                                PredefinedFunctions.EnterTryBlock();
                                PredefinedFunctions.ttsbegin();
                                this.reserve(qr);              

                                PredefinedFunctions.ttscommit();
                            }
                            catch (Exception exception)
                            {
                                PredefinedFunctions.SetTryBlockLevelCount(tryLevel);
                                CLRInterop.setCLRException(exception);
                                PredefinedFunctions.ttsabort();
                                if (retryCount != 0)
                                {
                                    throw;
                                }
                                else
                                {
                                    Global.error("");
                                }
                            }
                        }
                        finally
                        {
                            PredefinedFunctions.delprefix(prefix);
                            PredefinedFunctions.SetTryBlockLevelCount(tryLevel);
                            PredefinedFunctions.ReplaceRetryCount(oldRetryCount);
                        }
                    }
                  
                    Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "@SYS116029"), new object[]
                                                                                                          {
                                                                                                              LabelHelper.GetLabel("SYS", "@SYS7669")
                                                                                                          }));
                }
                finally
                {
                    setPrefixGuard.Dispose();
                }
                if (global::Dynamics.AX.Application.ELREDORReservation.runPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    global::Dynamics.AX.Application.ELREDORReservation.runPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservation.xpp", "Dynamics.AX.Application.ELREDORReservation::run", 47u);
                if (setScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORReservation.run", true, "ixsalio");
                }
            }
        }
      
        private Stack<int> getCalleeStack(string methodName)
        {
            if (this.calleeStacks == null)
            {
                this.calleeStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> callDepth;
            if (this.calleeStacks.TryGetValue(methodName, out callDepth))
            {
                return callDepth;
            }
            callDepth = new Stack<int>();
            this.calleeStacks.Add(methodName, callDepth);
            return callDepth;
        }
        private void removeCalleeStack(string methodName)
        {
            this.calleeStacks.Remove(methodName);
        }
        
        protected abstract void reserve(QueryRun  _queryRun);
     
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.ELREDORReservation), this);
            }
        }
        

        public class ELREDORReservationCoCHelper
        {
            [DebuggerHidden]
            public static Query nextParmQuery(ELREDORReservation instance, Query _query, bool _query_default_pressed)
            {
                Stack<int> calleeStack = instance.getCalleeStack("parmQuery");
                if (calleeStack != null && parmQueryList != null && calleeStack.Count != 0)
                {
                    int index;
                    if ((index = calleeStack.Peek()) < parmQueryList.Count)
                    {
                        while (index < parmQueryTypeList.Count && !(instance.GetType().Equals(parmQueryTypeList[index]) || instance.GetType().IsSubclassOf(parmQueryTypeList[index])))
                        {
                            index += 1;
                        }
                        if (index >= parmQueryList.Count)
                        {
                            calleeStack.Pop();
                            calleeStack.Push(index);
                        }
                        else
                        {
                            calleeStack.Pop();
                            calleeStack.Push(index + 1);
                            return parmQueryList[index](instance, _query);
                        }
                    }
                }
                return instance.parmQueryImpl(_query, _query_default_pressed);
            }

            [DebuggerHidden]
            public static int nextParmTimeFence(ELREDORReservation instance, int _timeFence, bool _timeFence_default_pressed)
            {
                Stack<int> calleeStack = instance.getCalleeStack("parmTimeFence");
                if (calleeStack != null && parmTimeFenceList != null && calleeStack.Count != 0)
                {
                    int index;
                    if ((index = calleeStack.Peek()) < parmTimeFenceList.Count)
                    {
                        while (index < parmTimeFenceTypeList.Count && !(instance.GetType().Equals(parmTimeFenceTypeList[index]) || instance.GetType().IsSubclassOf(parmTimeFenceTypeList[index])))
                        {
                            index += 1;
                        }
                        if (index >= parmTimeFenceList.Count)
                        {
                            calleeStack.Pop();
                            calleeStack.Push(index);
                        }
                        else
                        {
                            calleeStack.Pop();
                            calleeStack.Push(index + 1);
                            return parmTimeFenceList[index](instance, _timeFence);
                        }
                    }
                }
                return instance.parmTimeFenceImpl(_timeFence, _timeFence_default_pressed);
            }

            
            [DebuggerHidden]
            public static void nextRun(ELREDORReservation instance)
            {
                Stack<int> calleeStack = instance.getCalleeStack("run");
                if (calleeStack != null && runList != null && calleeStack.Count != 0)
                {
                    int index;
                    if ((index = calleeStack.Peek()) < runList.Count)
                    {
                        while (index < runTypeList.Count && !(instance.GetType().Equals(runTypeList[index]) || instance.GetType().IsSubclassOf(runTypeList[index])))
                        {
                            index += 1;
                        }
                        if (index >= runList.Count)
                        {
                            calleeStack.Pop();
                            calleeStack.Push(index);
                        }
                        else
                        {
                            calleeStack.Pop();
                            calleeStack.Push(index + 1);
                            runList[index](instance);
                            return;
                        }
                    }
                }
                instance.runImpl();
            }

            
            public static List<global::Dynamics.AX.Application.ELREDORReservation.ParmQueryWrapper> parmQueryList = new List<global::Dynamics.AX.Application.ELREDORReservation.ParmQueryWrapper>(4);
            
            public static List<Type> parmQueryTypeList = new List<Type>(4);
            
            public static List<global::Dynamics.AX.Application.ELREDORReservation.ParmTimeFenceWrapper> parmTimeFenceList = new List<global::Dynamics.AX.Application.ELREDORReservation.ParmTimeFenceWrapper>(4);
            
            public static List<Type> parmTimeFenceTypeList = new List<Type>(4);
            
            public static List<global::Dynamics.AX.Application.ELREDORReservation.RunWrapper> runList = new List<global::Dynamics.AX.Application.ELREDORReservation.RunWrapper>(4);
            
            public static List<Type> runTypeList = new List<Type>(4);
        }
    }
}
