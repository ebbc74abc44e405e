namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    
    
    [CompilerType(CompilerElementType.Class)]
    public class ELREDORSalesReservationUIBuilder : ELREDORReservationUIBuilder
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORSalesReservationUIBuilderId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStackMap;
        [DebuggerHidden()]
        public ELREDORSalesReservationUIBuilder()
        {
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORSalesReservationUIBuilder()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("ELREDORSalesReservationUIBuilder");
                ELREDORSalesReservationUIBuilder.__k_ELREDORSalesReservationUIBuilderId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("ELREDORSalesReservationUIBuilder");
            }
            catch (Exception __exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __exception);
            }
        }
        
        public override int handle()
        {
            return __k_ELREDORSalesReservationUIBuilderId;
        }
        
        [DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(Dynamics.AX.Application.ELREDORSalesReservationUIBuilder);
        }
        
        [DebuggerHidden()]
        protected override Microsoft.Dynamics.Ax.Xpp.NoYes getAllowOverrideTimeFence()
        {
            if (ELREDORSalesReservationUIBuilderCoCHelper.getAllowOverrideTimeFenceList.Count > 0)
            {
                Stack<int> cocStack = null;
                try
                {
                    cocStack = this.getCoCStack("getAllowOverrideTimeFence");
                    cocStack.Push(0);
                    return ELREDORSalesReservationUIBuilderCoCHelper.nextGetAllowOverrideTimeFence(this);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count <= 0)
                    {
                        removeCoCStack("getAllowOverrideTimeFence");
                    }
                }
            }
            else
            {
                return this.getAllowOverrideTimeFenceOriginal();
            }
        }
        
        protected Microsoft.Dynamics.Ax.Xpp.NoYes getAllowOverrideTimeFenceOriginal()
        {
            bool setScope = false;
            Microsoft.Dynamics.Ax.Xpp.NoYes retValue;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservationUIBuilder.xpp", "Dynamics.AX.Application.ELREDORSalesReservationUIBuilder::getAllowOverrideTimeFence", 10);
                setScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:ELREDORSalesReservationUIBuilder.getAllowOverrideTimeFence", 1, "ixsalio");
                retValue = ELREDORParameters.find().SalesReservationsAllowOverrideTimeFence;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservationUIBuilder.xpp", "Dynamics.AX.Application.ELREDORSalesReservationUIBuilder::getAllowOverrideTimeFence", 10);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORSalesReservationUIBuilder.getAllowOverrideTimeFence", 1, "ixsalio");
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
        
        public ELREDORSalesReservationUIBuilder(XppObjectBase _dialog, SysOperationController _controller, string _contractName) : 
                base(_dialog, _controller, _contractName)
        {
            if (__shouldCallNew(typeof(Dynamics.AX.Application.ELREDORSalesReservationUIBuilder)))
            {
                base.@new(_dialog, _controller, _contractName);
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.ELREDORSalesReservationUIBuilder), this);
            }
        }
        
        public class ELREDORSalesReservationUIBuilderCoCHelper
        {
            public static List<ELREDORSalesReservationUIBuilder.GetAllowOverrideTimeFenceDelegate> getAllowOverrideTimeFenceList = new List<ELREDORSalesReservationUIBuilder.GetAllowOverrideTimeFenceDelegate>(4);
            public static List<System.Type> getAllowOverrideTimeFenceTypeList = new List<System.Type>(4);
            
            [DebuggerHidden()]
            public static Microsoft.Dynamics.Ax.Xpp.NoYes nextGetAllowOverrideTimeFence(ELREDORSalesReservationUIBuilder instance)
            {
                Stack<int> cocStack = instance.getCoCStack("getAllowOverrideTimeFence");
                if (cocStack != null && getAllowOverrideTimeFenceList != null && cocStack.Count != 0)
                {
                    int idx;
                    if ((idx = cocStack.Peek()) < getAllowOverrideTimeFenceList.Count)
                    {
                        while (idx < getAllowOverrideTimeFenceTypeList.Count)
                        {
                            bool equals = instance.GetType().Equals(getAllowOverrideTimeFenceTypeList[idx]) || instance.GetType().IsSubclassOf(getAllowOverrideTimeFenceTypeList[idx]);
                            if (equals)
                            {
                                break;
                            }
                            idx++;
                        }
                        if (idx >= getAllowOverrideTimeFenceList.Count)
                        {
                            cocStack.Pop();
                            cocStack.Push(idx);
                        }
                        else
                        {
                            ELREDORSalesReservationUIBuilder.GetAllowOverrideTimeFenceDelegate del = getAllowOverrideTimeFenceList[idx];
                            cocStack.Pop();
                            cocStack.Push(idx + 1);
                            return del(instance);
                        }
                    }
                }
                return instance.getAllowOverrideTimeFenceOriginal();
            }
        }
        
        public delegate Microsoft.Dynamics.Ax.Xpp.NoYes GetAllowOverrideTimeFenceDelegate(ELREDORSalesReservationUIBuilder _instance);
    }
}
