using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	public class ELREDORProcessGenericReservationRecordsService : SysOperationServiceBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> __CoC_Stacks = null;

		public static XppPrePostDelegate processOperationDelegate;

		public static XppPrePostDelegate processOperationPostDelegate;

		#region Constructor, Destructor, and New

		[DebuggerHidden]
		public ELREDORProcessGenericReservationRecordsService()
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static ELREDORProcessGenericReservationRecordsService()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("ELREDORProcessGenericReservationRecordsService");
				__k_ELREDORProcessGenericReservationRecordsServiceId = PredefinedFunctions.ClassName2Id("ELREDORProcessGenericReservationRecordsService");
			}
			catch (System.Exception exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}
		#endregion

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ELREDORProcessGenericReservationRecordsServiceId;

		public override int handle()
		{
			return __k_ELREDORProcessGenericReservationRecordsServiceId;
		}

		[DebuggerHidden]
		public virtual void processOperation([In] ELREDORProcessGenericReservationRecordsDataContract _dataContract)
		{
			if (ELREDORProcessGenericReservationRecordsService.ELREDORProcessGenericReservationRecordsServiceCoCHelper.processOperationList.Count > 0)
			{
				Stack<int> methodCallStack = __RegisterCoCEnter("processOperation");
				try
				{
					methodCallStack.Push(0);
					ELREDORProcessGenericReservationRecordsService.ELREDORProcessGenericReservationRecordsServiceCoCHelper.nextProcessOperation(this, _dataContract);

					return;
				}
				finally
				{
					methodCallStack.Pop();

					if (methodCallStack.Count <= 0) __RegisterCoCExit("processOperation");
				}
			}
			processOperationCore(_dataContract);
		}

		public void processOperationCore([In] ELREDORProcessGenericReservationRecordsDataContract _dataContract)
		{
			bool setScope = false;
			XppPrePostArgs XppPrePostCalledEventArgs = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsService.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsService::processOperation", 8u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORProcessGenericReservationRecordsService.processOperation", 1, "ixsalio");
				if (processOperationDelegate != null || processOperationPostDelegate != null)
				{
					XppPrePostCalledEventArgs = (new XppPrePostArgs(this));
					if (processOperationDelegate != null)
					{
						XppPrePostCalledEventArgs.addArg("_dataContract", _dataContract);
						processOperationDelegate(XppPrePostCalledEventArgs);

						_dataContract = (ELREDORProcessGenericReservationRecordsDataContract)XppPrePostCalledEventArgs.getArg("_dataContract");
					}
				}
				processTable(_dataContract);
				cleanTempTable(_dataContract);

				if (processOperationPostDelegate != null)
				{
					XppPrePostCalledEventArgs.setArg("_dataContract", _dataContract);
					XppPrePostCalledEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					processOperationPostDelegate(XppPrePostCalledEventArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsService.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsService::processOperation", 8u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORProcessGenericReservationRecordsService.processOperation", 1, "ixsalio");
				}
			}
		}

		private void processTable([In] ELREDORProcessGenericReservationRecordsDataContract _dataContract)
		{
			ELREDORReservationTableTmp elredorReservationTableTmp = default(ELREDORReservationTableTmp);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsService.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsService::processTable", 51u);
				elredorReservationTableTmp = new ELREDORReservationTableTmp();
				elredorReservationTableTmp.Search(elredorReservationTableTmp.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(elredorReservationTableTmp, ELREDORReservationTableTmp.__k_ReservationId_ID), new valueNode(_dataContract.parmReservationId()), 18), elredorReservationTableTmp);
				FieldList fieldList = new FieldList();
				fieldList.Add(ELREDORReservationTableTmp.__k_ReservationAction_ID, 0);
				fieldList.Add(ELREDORReservationTableTmp.__k_DateExpected_ID, 1);
				fieldList.Add(ELREDORReservationTableTmp.__k_InventTransId_ID, 1);
				elredorReservationTableTmp.Order(fieldList);
				while (elredorReservationTableTmp.NextRec())
				{
					SetPrefixGuard setPrefixGuard = SetPrefixGuard.CreateSetPrefixGuard();
					try
					{
						setPrefixGuard.PushPrefix(PredefinedFunctions.strfmt("%1 (%2)", new object[] { elredorReservationTableTmp.InventTransId, elredorReservationTableTmp.ReservationAction }));
						InventTrans inventTrans = InventTrans.findRecId(elredorReservationTableTmp.InventTransRecId);
						if (TrueFalseHelper.TrueFalse(inventTrans.RecId))
						{
							InventMovement inventMovement = inventTrans.inventMovement(true);
							if (!EqualHelper.Equal(inventMovement, null))
							{
								if (TradeInterCompany.markingAllowed(inventTrans))
								{
									nint prefixHandle = default(nint);
									int retryCount = PredefinedFunctions.SwapOutRetryCount();
									int tryBlockLevel = 0;
									int tryStartLevel = PredefinedFunctions.TryStart(ref prefixHandle);
									try
									{
										tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
										try
										{
											PredefinedFunctions.EnterTryBlock();
											PredefinedFunctions.ttsbegin();
											processAction(inventTrans, inventMovement, elredorReservationTableTmp.ReservationAction);
											PredefinedFunctions.ttscommit();
										}
										catch (System.Exception exception)
										{
											PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
											CLRInterop.setCLRException(exception);
											PredefinedFunctions.ttsabort();
											if (tryStartLevel != 0)
											{
												throw;
											}
											Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ELREDOR", "ELREDOR018"), new object[]
											{
												elredorReservationTableTmp.ReservationAction
											}));
										}
									}
									finally
									{
										PredefinedFunctions.delprefix(prefixHandle);
										PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
										PredefinedFunctions.ReplaceRetryCount(retryCount);
									}
								}
								else
								{
									Global.error(LabelHelper.GetLabel("SYS", "@SYS94314"));
								}
							}
							else
							{
								Global.error(LabelHelper.GetLabel("SYS", "@SYS79582"));
							}
						}
					}
					finally
					{
						setPrefixGuard.Dispose();
					}
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsService.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsService::processTable", 51u);
				if (elredorReservationTableTmp != null)
				{
					elredorReservationTableTmp.dispose();
				}
			}
		}

		private void processAction([In] InventTrans _inventTrans, [In] InventMovement _movement, [In] ELREDORReservationAction _action)
		{
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsService.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsService::processAction", 122u);
				decimal reservedQty = 0m;
				InventDimParm inventDimParm = new InventDimParm();
				Args args = (Args)new Args().VerifyKernelClass();
				InventDim inventdim = _movement.inventdim();
				WhsInventOnHandReserve whsInventOnHandReserve = WhsInventOnHandReserve.construct();
				args.record(_inventTrans);
				whsInventOnHandReserve.parmCallerArgs(args);
				whsInventOnHandReserve.initInventDimParmVisible(inventDimParm);
				inventDimParm.Write();
				reservedQty = whsInventOnHandReserve.onhandReservedInvent(inventdim, inventDimParm.data());
				if (_action == ExtensibleEnumValues.ELREDORReservationAction_Values.Unreservation)
				{
					if (GreaterThanHelper.GreaterThan(reservedQty, 0))
					{
						decimal openWorkQty = qtyReleasedWithOpenWork(_movement, _action);
						decimal qtyToUnreserve = reservedQty - openWorkQty;
						if (GreaterThanHelper.GreaterThan(qtyToUnreserve, 0))
						{
							InventUpd_Reservation.updateReserveFromForm(!TrueFalseHelper.TrueFalse(_movement.childBuffer().RecId) ? _movement.buffer() : _movement.childBuffer(), inventdim, inventDimParm, UnaryMinusHelper.UnaryMinus(qtyToUnreserve));
						}
						Global.info(LabelHelper.GetLabel("ELREDOR", "ELREDOR019"));
					}
					else
					{
						Global.info(LabelHelper.GetLabel("ELREDOR", "ELREDOR020"));
					}
				}
				else if (_action == ExtensibleEnumValues.ELREDORReservationAction_Values.Reservation)
				{
					decimal onOrderLot = whsInventOnHandReserve.getOnOrderLot();
					PmfQtyDataCarrier pmfQtyDataCarrier = ((InventOnHandReserveBase)whsInventOnHandReserve).pdsCheckSameLotQuantities(inventdim, onOrderLot);
					if (!EqualHelper.Equal(pmfQtyDataCarrier, null))
					{
						onOrderLot = pmfQtyDataCarrier.parmInventQty();
						decimal reservedBefore = whsInventOnHandReserve.onhandReservedInvent(inventdim, inventDimParm.data());
						InventUpd_Reservation.updateReserveBuffer(!TrueFalseHelper.TrueFalse(_movement.childBuffer().RecId) ? _movement.buffer() : _movement.childBuffer(), UnaryMinusHelper.UnaryMinus(onOrderLot));
						decimal reservedTotal = PredefinedFunctions.Abs(_movement.transIdSum().reserved());
						decimal reservedDifference = reservedTotal - reservedBefore;
						if (GreaterThanHelper.GreaterThan(reservedDifference, 0))
						{
							Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ELREDOR", "ELREDOR021"), new object[2]
							{
								reservedTotal,
								onOrderLot
							}));
						}
						else
						{
							Global.info(LabelHelper.GetLabel("ELREDOR", "ELREDOR022"));
						}
					}
					else
					{
						throw XppExceptions.Throw((int)Global.warning(LabelHelper.GetLabel("ELREDOR", "ELREDOR023")));
					}
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsService.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsService::processAction", 122u);
			}
		}

		private void cleanTempTable([In] ELREDORProcessGenericReservationRecordsDataContract _dataContract)
		{
			ELREDORReservationTableTmp elreDorReservationTableTmp = default(ELREDORReservationTableTmp);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsService.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsService::cleanTempTable", 129u);
				elreDorReservationTableTmp = new ELREDORReservationTableTmp();
				elreDorReservationTableTmp.Find(elreDorReservationTableTmp.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(elreDorReservationTableTmp, ELREDORReservationTableTmp.__k_ReservationId_ID), new valueNode(_dataContract.parmReservationId()), 18), elreDorReservationTableTmp);
				elreDorReservationTableTmp.DeleteAll();
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsService.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsService::cleanTempTable", 129u);
				if (elreDorReservationTableTmp != null)
				{
					elreDorReservationTableTmp.dispose();
				}
			}
		}

		private decimal qtyReleasedWithOpenWork([In] InventMovement _movement, [In] ELREDORReservationAction _action)
		{
			WHSLoadLine wHSLoadLine = default(WHSLoadLine);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsService.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsService::qtyReleasedWithOpenWork", 142u);
				if (_action != ExtensibleEnumValues.ELREDORReservationAction_Values.Unreservation)
				{
					return 0m;
				}
				wHSLoadLine = new WHSLoadLine();
				wHSLoadLine.Find(wHSLoadLine.__tablehandle());
				FieldList aggregates = new FieldList();
				aggregates.Add(WHSLoadLine.__k_PickedQty_ID, 119);
				aggregates.Add(WHSLoadLine.__k_WorkCreatedQty_ID, 119);
				wHSLoadLine.AggregationList(aggregates);
				exprNode transIdCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(wHSLoadLine, WHSLoadLine.__k_InventTransId_ID), new valueNode(_movement.transId()), 18);
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(transIdCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(wHSLoadLine, WHSLoadLine.__k_InventTransType_ID), new valueNode((int)_movement.transType()), 18), 13), wHSLoadLine);
				wHSLoadLine.EndFind();
				return wHSLoadLine.WorkCreatedQty - wHSLoadLine.PickedQty;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsService.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsService::qtyReleasedWithOpenWork", 142u);
				if (wHSLoadLine != null)
				{
					wHSLoadLine.dispose();
				}
			}
		}

		private Stack<int> __RegisterCoCEnter(string method)
		{
			if (__CoC_Stacks == null)
			{
				__CoC_Stacks = new Dictionary<string, Stack<int>>();
			}

			Stack<int> result;
			if (!__CoC_Stacks.TryGetValue(method, out result))
			{
				result = new Stack<int>();
				__CoC_Stacks.Add(method, result);
			}

			return result;
		}

		private void __RegisterCoCExit(string method)
		{
			__CoC_Stacks.Remove(method);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORProcessGenericReservationRecordsService), this);
			}
		}

		#region CoC Helper

		public class ELREDORProcessGenericReservationRecordsServiceCoCHelper
		{
			public static List<ProcessOperationDelegate> processOperationList = new List<ProcessOperationDelegate>(4);

			public static List<Type> processOperationTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static void nextProcessOperation(ELREDORProcessGenericReservationRecordsService instance, ELREDORProcessGenericReservationRecordsDataContract _dataContract)
			{
				var methodCallStack = instance.__RegisterCoCEnter("processOperation");
				if (methodCallStack != null
					&& processOperationList != null
					&& methodCallStack.Count > 0)
				{
					int nextIndex;
					if ((nextIndex = methodCallStack.Peek()) < processOperationList.Count)
					{
						while (nextIndex < processOperationTypeList.Count && !instance.GetType().Equals(processOperationTypeList[nextIndex]) && !instance.GetType().IsSubclassOf(processOperationTypeList[nextIndex])) nextIndex++;

						if (nextIndex < processOperationList.Count)
						{
							var nextMethod = processOperationList[nextIndex];
							methodCallStack.Pop();
							methodCallStack.Push(nextIndex + 1);
							nextMethod(instance, _dataContract);
							return;
						}

						methodCallStack.Pop();
						methodCallStack.Push(nextIndex);
					}
				}

				instance.processOperationCore(_dataContract);
			}
		}

		#endregion

		public delegate void ProcessOperationDelegate(ELREDORProcessGenericReservationRecordsService _instance, ELREDORProcessGenericReservationRecordsDataContract _dataContract);
	}
}
