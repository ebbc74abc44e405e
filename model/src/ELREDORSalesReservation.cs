namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerType(CompilerElementType.Class)]
    public class ELREDORSalesReservation : ELREDORReservation
    {
        [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORSalesReservationId;

        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;

        [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        [DebuggerHidden]
        public ELREDORSalesReservation() { }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORSalesReservation()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("ELREDORSalesReservation");
                __k_ELREDORSalesReservationId = PredefinedFunctions.ClassName2Id("ELREDORSalesReservation");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_ELREDORSalesReservationId;
        }

        public class ELREDORSalesReservationCoCHelper
        {
            public static List<ELREDORSalesReservation.ConstructDelegate> constructList = new List<ELREDORSalesReservation.ConstructDelegate>(4);
            public static List<ELREDORSalesReservation.ReserveDelegate> reserveList = new List<ELREDORSalesReservation.ReserveDelegate>(4);
            public static List<System.Type> reserveTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static ELREDORSalesReservation invokeConstructChain(ELREDORSalesReservation instance, Query _query, int _timeFence)
            {
                Stack<int> stack = ELREDORSalesReservation.getConstructChainStack();
                if (stack != null && constructList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < constructList.Count)
                    {
                        ELREDORSalesReservation.ConstructDelegate nextInChain = constructList[index];
                        stack.Pop(); stack.Push(index + 1);
                        return nextInChain.Invoke(_query, _timeFence);
                    }
                }
                return ELREDORSalesReservation.constructCore(_query, _timeFence);
            }

            [DebuggerHidden]
            public static void invokeReserveChain(ELREDORSalesReservation instance, QueryRun _queryrun)
            {
                Stack<int> stack = instance.getChainStack("reserve");
                if (stack != null && reserveList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < reserveList.Count)
                    {
                        while (index < reserveTypeList.Count
                            && !(instance.GetType().Equals(reserveTypeList[index]) || instance.GetType().IsSubclassOf(reserveTypeList[index])))
                        {
                            index++;
                        }
                        if (index < reserveList.Count)
                        {
                            ELREDORSalesReservation.ReserveDelegate nextInChain = reserveList[index];
                            stack.Pop(); stack.Push(index + 1);
                            nextInChain.Invoke(instance, _queryrun);
                            return;
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                    }
                }
                instance.reserveCore(_queryrun);
            }
        }

        public delegate ELREDORSalesReservation ConstructDelegate(Query _query, int _timeFence);
        public delegate void ReserveDelegate(ELREDORSalesReservation _instance, QueryRun _queryrun);

        [DebuggerHidden]
        public static ELREDORSalesReservation construct([In] Query _query, [In] int _timeFence)
        {
            if (ELREDORSalesReservation.ELREDORSalesReservationCoCHelper.constructList.Count > 0)
            {
                try
                {
                    Stack<int> chainStack = getConstructChainStack();
                    if (chainStack == null)
                    {
                        setConstructChainStack(new Stack<int>());
                    }
                    getConstructChainStack().Push(0);
                    return ELREDORSalesReservation.ELREDORSalesReservationCoCHelper.invokeConstructChain(null, _query, _timeFence);
                }
                finally
                {
                    getConstructChainStack().Pop();
                    if (getConstructChainStack().Count <= 0)
                    {
                        setConstructChainStack(null);
                    }
                }
            }
            return constructCore(_query, _timeFence);
        }

        public static ELREDORSalesReservation constructCore([In] Query _query, [In] int _timeFence)
        {
            XppPrePostArgs args = default;
            bool publisherScopeEntered = false;
            ELREDORSalesReservation result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservation.xpp", "Dynamics.AX.Application.ELREDORSalesReservation::construct", 14u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:ELREDORSalesReservation.construct", 1, "ixsalio");
                if (ELREDORSalesReservation.constructPreHandler != null || ELREDORSalesReservation.constructPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (ELREDORSalesReservation.constructPreHandler != null)
                    {
                        args.addArg("_query", _query);
                        args.addArg("_timeFence", _timeFence);
                        ELREDORSalesReservation.constructPreHandler.Invoke(args);
                        _query = (Query)args.getArg("_query");
                        _timeFence = CastHelper.ObjectToInt(args.getArg("_timeFence"));
                    }
                }
                ELREDORSalesReservation reservation = new ELREDORSalesReservation();
                reservation.parmQuery(_query);
                reservation.parmTimeFence(_timeFence);
                result = reservation;
                if (ELREDORSalesReservation.constructPostHandler != null)
                {
                    args.setArg("_query", _query);
                    args.setArg("_timeFence", _timeFence);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    ELREDORSalesReservation.constructPostHandler.Invoke(args);
                    result = (ELREDORSalesReservation)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservation.xpp", "Dynamics.AX.Application.ELREDORSalesReservation::construct", 14u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORSalesReservation.construct", 1, "ixsalio");
                }
            }
            return result;
        }

        [DebuggerHidden]
        protected override void reserve([In] QueryRun _queryrun)
        {
            if (ELREDORSalesReservation.ELREDORSalesReservationCoCHelper.reserveList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("reserve");
                    stack.Push(0);
                    ELREDORSalesReservation.ELREDORSalesReservationCoCHelper.invokeReserveChain(this, _queryrun);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("reserve");
                    }
                }
            }
            else
            {
                reserveCore(_queryrun);
            }
        }
        
        protected void reserveCore([In] QueryRun _queryrun)
        {
            bool setScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservation.xpp", "Dynamics.AX.Application.ELREDORSalesReservation::reserve", 19u);
                setScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:ELREDORSalesReservation.reserve", 1, "ixsalio");
                Common common = _queryrun.get(SalesLine.__k_SalesLineId);
                if (common == null)
                {
                    common = new Common();
                    common.SetNullCursor();
                }
                SalesLine _salesLine;
                if (common.GetType() != typeof(Common))
                {
                    _salesLine = (SalesLine) common.GetMapTable();
                }
                else
                {
                    _salesLine = new SalesLine();
                    _salesLine.SetNullCursor();
                }
                this.reserveSalesLine(_salesLine);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservation.xpp", "Dynamics.AX.Application.ELREDORSalesReservation::reserve", 19u);
                if (setScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:ELREDORSalesReservation.reserve", 1, "ixsalio");
                }
            }
        }
        private void reserveSalesLine([In] SalesLine _salesLine)
        {
            SetPrefixGuard prefixScope = SetPrefixGuard.CreateSetPrefixGuard();
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservation.xpp", "Dynamics.AX.Application.ELREDORSalesReservation::reserveSalesLine", 41u);
                InventUpd_Reservation reservation = null;
                InventMovement _inventMovement = InventMovement.construct(_salesLine);
                decimal alreadyReserved = PredefinedFunctions.Abs(_inventMovement.transIdSum().reserved());
                decimal quantityToBeReserved = _salesLine.QtyOrdered - alreadyReserved;
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date _salesDate = !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_salesLine.ShippingDateConfirmed) ? _salesLine.ShippingDateRequested : _salesLine.ShippingDateConfirmed;
                prefixScope.PushPrefix(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ELREDOR", "ELREDOR006"), new object[] {_salesLine.SalesId, _salesLine.InventTransId, _salesLine.ItemId}));
                if (Microsoft.Dynamics.Ax.Xpp.GreaterThanHelper.GreaterThan(quantityToBeReserved, 0) && Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(_salesDate, generateDateRangeValue()))
                {
                    reservation = InventUpd_Reservation.newMovement(_inventMovement, Microsoft.Dynamics.Ax.Xpp.UnaryMinusHelper.UnaryMinus(quantityToBeReserved), true);
                    reservation.updateNow();
                }
            }
            finally
            {
                prefixScope.Dispose();
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservation.xpp", "Dynamics.AX.Application.ELREDORSalesReservation::reserveSalesLine", 41u);
            }
        }
        private Microsoft.Dynamics.Ax.Xpp.AxShared.Date generateDateRangeValue()
        {
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date retVal;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservation.xpp", "Dynamics.AX.Application.ELREDORSalesReservation::generateDateRangeValue", 64u);
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date _dateToReturn = PredefinedFunctions.GetNullDate();
                WorkCalendarSched _workCalendarSched = new WorkCalendarSched();
                ELREDORParameters _elredorParameters = ELREDORParameters.find();
                if (_elredorParameters.SalesReservationsWorkingDays != NoYes.No)
                {
                    _dateToReturn = _workCalendarSched.schedDate(SchedDirection.Forward, DateTimeUtil.getToday(DateTimeUtil.getUserPreferredTimeZone()), this.timeFence, NoYes.No, _elredorParameters.SalesReservationsCalendarId, _elredorParameters.SalesReservationsCalendarId);
                }
                else
                {
                    _dateToReturn = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(DateTimeUtil.getToday(DateTimeUtil.getUserPreferredTimeZone()), this.timeFence);
                }
                retVal = _dateToReturn;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservation.xpp", "Dynamics.AX.Application.ELREDORSalesReservation::generateDateRangeValue", 64u);
            }
            return retVal;
        }
        private Stack<int> getChainStack(string _methodName)
        {
            if (this.chainStacks == null)
            {
                this.chainStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.chainStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.chainStacks.Add(_methodName, stack);
            return stack;
        }
        private void removeChainStack(string _methodName)
        {
            this.chainStacks.Remove(_methodName);
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> getConstructChainStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORSalesReservation).TypeHandle.Value, 1));
        }
        [System.Runtime.CompilerServices.SpecialName]
        public static void setConstructChainStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORSalesReservation).TypeHandle.Value, 1), _stack);
        }
        [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORSalesReservation), this);
            }
        }
    }
}
