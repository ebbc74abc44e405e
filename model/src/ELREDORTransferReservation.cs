namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [CompilerType(CompilerElementType.Class)]
    public class ELREDORTransferReservation : ELREDORReservation
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORTransferReservationId;
        public static XppPrePostDelegate preConstruct;
        public static XppPrePostDelegate postConstruct;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        [DebuggerHidden]
        public ELREDORTransferReservation()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORTransferReservation()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("ELREDORTransferReservation");
                __k_ELREDORTransferReservationId = PredefinedFunctions.ClassName2Id("ELREDORTransferReservation");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_ELREDORTransferReservationId;
        }

        [DebuggerHidden]
        public static ELREDORTransferReservation construct([In] Query _query, [In] int _timeFence)
        {
            if (ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (constructChainStack() == null)
                    {
                        setConstructChainStack(new Stack<int>());
                    }

                    constructChainStack().Push(0);
                    return ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.callNextConstruct(null, _query, _timeFence);
                }
                finally
                {
                    constructChainStack().Pop();
                    if (constructChainStack().Count <= 0)
                    {
                        setConstructChainStack(null);
                    }
                }
            }

            return constructCore(_query, _timeFence);
        }

        public static ELREDORTransferReservation constructCore([In] Query _query, [In] int _timeFence)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            ELREDORTransferReservation result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservation.xpp", "Dynamics.AX.Application.ELREDORTransferReservation::construct", 14u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:ELREDORTransferReservation.construct", 1, "ixsalio");
                if ((preConstruct != null) || (postConstruct != null))
                {
                    args = new XppPrePostArgs(null);
                    if (preConstruct != null)
                    {
                        args.addArg("_query", _query);
                        args.addArg("_timeFence", _timeFence);
                        preConstruct(args);
                        _query = (Query) args.getArg("_query");
                        _timeFence = CastHelper.ObjectToInt(args.getArg("_timeFence"));
                    }
                }

                ELREDORTransferReservation reservation = new ELREDORTransferReservation();
                reservation.parmQuery(_query);
                reservation.parmTimeFence(_timeFence);
                result = reservation;
                if (postConstruct != null)
                {
                    args.setArg("_query", _query);
                    args.setArg("_timeFence", _timeFence);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postConstruct(args);
                    result = (ELREDORTransferReservation) args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservation.xpp", "Dynamics.AX.Application.ELREDORTransferReservation::construct", 14u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORTransferReservation.construct", 1, "ixsalio");
                }
            }

            return result;
        }

        [DebuggerHidden]
        protected override void reserve([In] QueryRun _queryrun)
        {
            if (ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.reserveList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = chainStack("reserve");
                    stack.Push(0);
                    ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.callNextReserve(this, _queryrun);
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
                this.reserveCore(_queryrun);
            }
        }

        protected void reserveCore([In] QueryRun _queryrun)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservation.xpp", "Dynamics.AX.Application.ELREDORTransferReservation::reserve", 19u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:ELREDORTransferReservation.reserve", 1, "ixsalio");
                Common common = _queryrun.get(InventTransferLine.__k_InventTransferLineId);
                if (common == null)
                {
                    common = new Common();
                    common.SetNullCursor();
                }

                InventTransferLine inventTransferLine;
                if (common.GetType() != typeof(Common))
                {
                    inventTransferLine = (InventTransferLine) common.GetMapTable();
                }
                else
                {
                    inventTransferLine = new InventTransferLine();
                    inventTransferLine.SetNullCursor();
                }

                this.reserveInventTransferLine(inventTransferLine);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservation.xpp", "Dynamics.AX.Application.ELREDORTransferReservation::reserve", 19u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORTransferReservation.reserve", 1, "ixsalio");
                }
            }
        }

        private void reserveInventTransferLine([In] InventTransferLine _inventTransferLine)
        {
            SetPrefixGuard guard = SetPrefixGuard.CreateSetPrefixGuard();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservation.xpp", "Dynamics.AX.Application.ELREDORTransferReservation::reserveInventTransferLine", 39u);
                InventMovement movement = InventMovement.construct(_inventTransferLine);
                decimal reserved = PredefinedFunctions.Abs(movement.transIdSum().reserved());
                decimal qtyToReserve = _inventTransferLine.QtyRemainShip - reserved;
                string prefixLabel = LabelHelper.GetLabel("ELREDOR", "ELREDOR007");
                object[] prefixArgs = new object[3];
                prefixArgs[0] = _inventTransferLine.TransferId;
                prefixArgs[1] = _inventTransferLine.InventTransId;
                prefixArgs[2] = _inventTransferLine.ItemId;
                guard.PushPrefix(PredefinedFunctions.strfmt(prefixLabel, prefixArgs));
                if (GreaterThanHelper.GreaterThan(qtyToReserve, 0))
                {
                    if (LessThanHelper.LessThan(_inventTransferLine.ShipDate, generateDateRangeValue()))
                    {
                        InventUpd_Reservation reservationUpdate = InventUpd_Reservation.newMovement(movement, UnaryMinusHelper.UnaryMinus(qtyToReserve), true);
                        reservationUpdate.updateNow();
                    }
                }
            }
            finally
            {
                guard.Dispose();
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservation.xpp", "Dynamics.AX.Application.ELREDORTransferReservation::reserveInventTransferLine", 39u);
            }
        }

        private Date generateDateRangeValue()
        {
            Date result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservation.xpp", "Dynamics.AX.Application.ELREDORTransferReservation::generateDateRangeValue", 62u);
                Date rangeDate = PredefinedFunctions.GetNullDate();
                WorkCalendarSched workCalendarSched = new WorkCalendarSched();
                ELREDORParameters parameters = ELREDORParameters.find();
                if (parameters.TransferReservationsWorkingDays != NoYes.No)
                {
                    rangeDate = workCalendarSched.schedDate(SchedDirection.Forward, DateTimeUtil.getToday(DateTimeUtil.getUserPreferredTimeZone()), this.timeFence, NoYes.No, parameters.TransferReservationsCalendarId, parameters.TransferReservationsCalendarId);
                }
                else
                {
                    rangeDate = PlusHelper.Plus(DateTimeUtil.getToday(DateTimeUtil.getUserPreferredTimeZone()), this.timeFence);
                }

                result = rangeDate;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservation.xpp", "Dynamics.AX.Application.ELREDORTransferReservation::generateDateRangeValue", 62u);
            }

            return result;
        }

        private Stack<int> chainStack(string methodName)
        {
            if (this.chainStacks == null)
            {
                this.chainStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stack = default(Stack<int>);
            if (this.chainStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }

            stack = new Stack<int>();
            this.chainStacks.Add(methodName, stack);
            return stack;
        }

        private void removeChainStack(string methodName)
        {
            this.chainStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORTransferReservation), this);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> constructChainStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(ELREDORTransferReservation).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setConstructChainStack(Stack<int> stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(ELREDORTransferReservation).TypeHandle.Value, 1), stack);
        }

        public class ELREDORTransferReservationCoCHelper
        {

            public static List<ELREDORTransferReservation.ConstructDelegate> constructList;
            public static List<ELREDORTransferReservation.ReserveDelegate> reserveList;
            public static List<Type> reserveTypeList;
            static ELREDORTransferReservationCoCHelper()
            {
                ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.constructList = new List<ELREDORTransferReservation.ConstructDelegate>(4);
                ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.reserveList = new List<ELREDORTransferReservation.ReserveDelegate>(4);
                ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.reserveTypeList = new List<Type>(4);
            }

            [DebuggerHidden]
            public static ELREDORTransferReservation callNextConstruct(ELREDORTransferReservation instance, Query _query, int _timeFence)
            {
                Stack<int> stack = ELREDORTransferReservation.constructChainStack();
                if ((stack != null) && (ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.constructList != null) && (stack.Count > 0))
                {
                    int index = 0;
                    if ((index = stack.Peek()) < ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.constructList.Count)
                    {
                        ELREDORTransferReservation.ConstructDelegate next = ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.constructList[index];
                        stack.Pop();
                        stack.Push((index + 1));
                        return next(_query, _timeFence);
                    }
                }

                return ELREDORTransferReservation.constructCore(_query, _timeFence);
            }

            [DebuggerHidden]
            public static void callNextReserve(ELREDORTransferReservation instance, QueryRun _queryrun)
            {
                Stack<int> stack = instance.chainStack("reserve");
                if ((stack != null) && (ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.reserveList != null) && (stack.Count > 0))
                {
                    int index = 0;
                    if ((index = stack.Peek()) < ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.reserveList.Count)
                    {
                        while (index < ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.reserveTypeList.Count)
                        {
                            if (instance.GetType().Equals(ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.reserveTypeList[index]) || instance.GetType().IsSubclassOf(ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.reserveTypeList[index]))
                            {
                                break;
                            }

                            index++;
                        }

                        if (index >= ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.reserveList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            ELREDORTransferReservation.ReserveDelegate next = ELREDORTransferReservation.ELREDORTransferReservationCoCHelper.reserveList[index];
                            stack.Pop();
                            stack.Push((index + 1));
                            next(instance, _queryrun);
                            return;
                        }
                    }
                }

                instance.reserveCore(_queryrun);
            }
        }

        public delegate ELREDORTransferReservation ConstructDelegate(Query _query, int _timeFence);

        public delegate void ReserveDelegate(ELREDORTransferReservation instance, QueryRun _queryrun);
    }
}
