using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class ELREDORPrepareGenericReservationRecordsService : SysOperationServiceBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORPrepareGenericReservationRecordsServiceId;
        public static XppPrePostDelegate preProcessOperationHandler;
        public static XppPrePostDelegate postProcessOperationHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;
        public delegate void ProcessOperationDelegate(ELREDORPrepareGenericReservationRecordsService _instance, ELREDORPrepareGenericReservationRecordsDataContract _dataContract);

        public class ELREDORPrepareGenericReservationRecordsServiceCoCHelper
        {
            public static List<Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsService.ProcessOperationDelegate> processOperationList = new List<Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsService.ProcessOperationDelegate>(4);
            public static List<System.Type> processOperationTypeList = new List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void callNextProcessOperation(ELREDORPrepareGenericReservationRecordsService instance, ELREDORPrepareGenericReservationRecordsDataContract _dataContract)
            {
                Stack<int> stack = instance.getCallStack("processOperation");

                if (stack != null && processOperationList != null && stack.Count != 0)
                {
                    int num;

                    if ((num = stack.Peek()) < processOperationList.Count)
                    {
                        for (; num < processOperationTypeList.Count; ++num)
                        {
                            if (instance.GetType().Equals(processOperationTypeList[num]) || instance.GetType().IsSubclassOf(processOperationTypeList[num]))
                            {
                                break; 
                            }
                        }

                        if (num < processOperationList.Count)
                        {
                            stack.Pop();
                            stack.Push(num + 1);
                            processOperationList[num].Invoke(instance, _dataContract);
                            return;
                        }

                        stack.Pop();
                        stack.Push(num);
                    }
                }

                instance.processOperationBody(_dataContract);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void processOperation([System.Runtime.InteropServices.In] ELREDORPrepareGenericReservationRecordsDataContract _dataContract)
        {
            if (ELREDORPrepareGenericReservationRecordsServiceCoCHelper.processOperationList.Count > 0)
            {
                Stack<int> stack = null;

                try
                {
                    stack = getCallStack("processOperation");
                    stack.Push(0);
                    ELREDORPrepareGenericReservationRecordsServiceCoCHelper.callNextProcessOperation(this, _dataContract);
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        removeCallStack("processOperation");
                    }
                }
            }
            else
            {
                processOperationBody(_dataContract);
            }
        }

        public void processOperationBody([System.Runtime.InteropServices.In] ELREDORPrepareGenericReservationRecordsDataContract _dataContract)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool managedSessionStatePublish = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsService.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsService::processOperation", 53);
                managedSessionStatePublish = ManagedSessionState.EnterPublisherScope("class:ELREDORPrepareGenericReservationRecordsService.processOperation", 1, "ixsalio");

                if (preProcessOperationHandler != null || postProcessOperationHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);

                    if (preProcessOperationHandler != null)
                    {
                        xppPrePostArgs.addArg("_dataContract", _dataContract);
                        preProcessOperationHandler(xppPrePostArgs);
                        _dataContract = (ELREDORPrepareGenericReservationRecordsDataContract)xppPrePostArgs.getArg("_dataContract");
                    }
                }

                Dynamics.AX.Application.ELREDORReservationAction reservationAction = _dataContract.parmReservationAction();

                StatusIssue statIssue = StatusIssue.None;

                StatusIssue statIssue2 = StatusIssue.None;

                if (EqualHelper.Equal(reservationAction, Dynamics.AX.Application.ExtensibleEnumValues.ELREDORReservationAction_Values.Reservation))
                {
                    statIssue = StatusIssue.ReservPhysical;
                    statIssue2 = StatusIssue.ReservOrdered;
                }
                else if (EqualHelper.Equal(reservationAction, Dynamics.AX.Application.ExtensibleEnumValues.ELREDORReservationAction_Values.Unreservation))
                {
                    statIssue = StatusIssue.OnOrder;
                }

                Query query = _dataContract.getQuery();
                QueryBuildRange queryBuildRange = query.dataSourceTable(InventTrans.__k_InventTransId).findRange(InventTrans.__k_StatusIssue_ID);
                string rangeValue = PredefinedFunctions.strfmt("%1, %2", new object[] { queryBuildRange.value(), SysQuery.valueNot(statIssue) });

                if (reservationAction == Dynamics.AX.Application.ExtensibleEnumValues.ELREDORReservationAction_Values.Reservation)
                {
                    rangeValue = PredefinedFunctions.strfmt("%1, %2", new object[] { rangeValue, SysQuery.valueNot(statIssue2) });
                }

                queryBuildRange.value(rangeValue);

                query.dataSourceTable(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId).addRange(ELREDORReservationTableTmp.__k_ReservationAction_ID).value(SysQuery.value(reservationAction));
                QueryRun queryRun = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, query));
                RecordInsertList recordInsertList = new RecordInsertList(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId);

                while (queryRun.next())
                {
                    Microsoft.Dynamics.Ax.Xpp.Common inventTransCommon = queryRun.get(InventTrans.__k_InventTransId);
                    InventTrans inventTrans;

                    if (inventTransCommon != null && inventTransCommon.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        inventTrans = (InventTrans)inventTransCommon.GetMapTable();
                    }
                    else
                    {
                        inventTrans = new InventTrans();
                        inventTrans.SetNullCursor();
                    }

                    Microsoft.Dynamics.Ax.Xpp.Common inventTransOriginCommon = queryRun.get(InventTransOrigin.__k_InventTransOriginId);
                    InventTransOrigin inventTransOrigin;

                    if (inventTransOriginCommon != null && inventTransOriginCommon.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        inventTransOrigin = (InventTransOrigin)inventTransOriginCommon.GetMapTable();
                    }
                    else
                    {
                        inventTransOrigin = new InventTransOrigin();
                        inventTransOrigin.SetNullCursor();
                    }

                    ELREDORReservationTableTmp elreDorReservationTableTmp = new ELREDORReservationTableTmp();
                    elreDorReservationTableTmp.Initvalue();
                    elreDorReservationTableTmp.InventTransId = EdtHelper.GetEdtStringTruncated(inventTransOrigin.InventTransId, "InventTransId");
                    elreDorReservationTableTmp.InventTransRecId = inventTrans.RecId;
                    elreDorReservationTableTmp.DateExpected = inventTrans.DateExpected;
                    elreDorReservationTableTmp.ReservationAction = reservationAction;
                    elreDorReservationTableTmp.ReservationId = EdtHelper.GetEdtStringTruncated(_dataContract.parmReservationId(), "ELREDORReservationId");

                    if (elreDorReservationTableTmp.Validatewrite())
                    {
                        recordInsertList.add(elreDorReservationTableTmp);
                    }
                }

                recordInsertList.insertDatabase();

                if (postProcessOperationHandler != null)
                {
                    xppPrePostArgs.setArg("_dataContract", _dataContract);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postProcessOperationHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsService.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsService::processOperation", 53);

                if (managedSessionStatePublish)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORPrepareGenericReservationRecordsService.processOperation", 1, "ixsalio");
                }
            }
        }

        private Stack<int> getCallStack(string methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> value;

            if (callStacks.TryGetValue(methodName, out value))
            {
                return value;
            }

            value = new Stack<int>();
            callStacks.Add(methodName, value);

            return value;
        }

        private void removeCallStack(string methodName)
        {
            callStacks.Remove(methodName);
        }

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object  __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsService), this);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public ELREDORPrepareGenericReservationRecordsService()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static ELREDORPrepareGenericReservationRecordsService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("ELREDORPrepareGenericReservationRecordsService");
                __k_ELREDORPrepareGenericReservationRecordsServiceId = PredefinedFunctions.ClassName2Id("ELREDORPrepareGenericReservationRecordsService");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_ELREDORPrepareGenericReservationRecordsServiceId;
        }
    }
}
