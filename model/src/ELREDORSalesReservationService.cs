using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
	/// <summary>
	/// Service class responsible for invoking the sales reservation.
	/// </summary>
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	public class ELREDORSalesReservationService : SysOperationServiceBase
	{
		/// <summary>
		/// Class Id
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ELREDORSalesReservationServiceId;

		/// <summary>
		/// DCT instance for reservation of sales orders
		/// </summary>
		public ELREDORSalesReservationDataContract dataContract;
		/// <summary>
		/// Pre event handler for processOperation
		/// </summary>
		public static XppPrePostDelegate processOperationPreHandler;
		/// <summary>
		/// Post event handler for processOperation
		/// </summary>
		public static XppPrePostDelegate processOperationPostHandler;
		/// <summary>
		/// Index stacks of the running chain of command calls, by method name
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> cocIndexStacks;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		[DebuggerHidden]
		public ELREDORSalesReservationService()
		{
			__InitFields();
		}

		/// <summary>
		/// Initializes static fields
		/// </summary>
		[GeneratedCode("xppc", "7.0.0.0")]
		static ELREDORSalesReservationService()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("ELREDORSalesReservationService");
				__k_ELREDORSalesReservationServiceId = PredefinedFunctions.ClassName2Id("ELREDORSalesReservationService");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		/// <summary>
		/// Initializes fields to their default values.
		/// </summary>
		private void __InitFields()
		{
		}

		/// <summary>
		/// Gets the class id.
		/// </summary>
		/// <returns> The class id </returns>
		public override int handle()
		{
			return __k_ELREDORSalesReservationServiceId;
		}

		/// <summary>
		/// Invokes the BRALERIX service to perform the sales reservation logic.
		/// </summary>
		[DebuggerHidden]
		public virtual void processOperation([In] ELREDORSalesReservationDataContract _dataContract)
		{
			if (ELREDORSalesReservationServiceCoCHelper.processOperationList.Count > 0)
			{
				Stack<int> indexStack = null;
				try
				{
					indexStack = getCoCIndexStack("processOperation");
					indexStack.Push(0);
					ELREDORSalesReservationServiceCoCHelper.callNextProcessOperation(this, _dataContract);
				}
				finally
				{
					indexStack.Pop();
					if (indexStack.Count <= 0)
					{
						removeCoCIndexStack("processOperation");
					}
				}
			}
			else
			{
				processOperationImplementation(_dataContract);
			}
		}

		/// <summary>
		/// Invokes the BRALERIX service to perform the sales reservation logic.
		/// </summary>
		public void processOperationImplementation([In] ELREDORSalesReservationDataContract _dataContract)
		{
			bool setScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservationService.xpp", "Dynamics.AX.Application.ELREDORSalesReservationService::processOperation", 18u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORSalesReservationService.processOperation", 1, "ixsalio");
				if (processOperationPreHandler != null || processOperationPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (processOperationPreHandler != null)
					{
						xppPrePostArgs.addArg("_dataContract", _dataContract);
						processOperationPreHandler(xppPrePostArgs);
						_dataContract = (ELREDORSalesReservationDataContract)xppPrePostArgs.getArg("_dataContract");
					}
				}
				ELREDORSalesReservation elreDorSalesReservation = ELREDORSalesReservation.construct(_dataContract.getQuery(), _dataContract.parmTimeFence());
				elreDorSalesReservation.run();
				if (processOperationPostHandler != null)
				{
					xppPrePostArgs.setArg("_dataContract", _dataContract);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					processOperationPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservationService.xpp", "Dynamics.AX.Application.ELREDORSalesReservationService::processOperation", 18u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORSalesReservationService.processOperation", 1, "ixsalio");
				}
			}
		}

		/// <summary>
		/// Gets the index stack of the chain of command calls for the given method, creating it when missing
		/// </summary>
		private Stack<int> getCoCIndexStack(string _methodName)
		{
			if (cocIndexStacks == null)
			{
				cocIndexStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> indexStack;
			if (cocIndexStacks.TryGetValue(_methodName, out indexStack))
			{
				return indexStack;
			}
			indexStack = new Stack<int>();
			cocIndexStacks.Add(_methodName, indexStack);
			return indexStack;
		}

		/// <summary>
		/// Removes the index stack of the chain of command calls for the given method
		/// </summary>
		private void removeCoCIndexStack(string _methodName)
		{
			cocIndexStacks.Remove(_methodName);
		}

		/// <summary>
		/// Class extension marker to access static extension elements
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORSalesReservationService), this);
			}
		}

		/// <summary>
		/// CoC helper class for ELREDORSalesReservationService
		/// </summary>
		public class ELREDORSalesReservationServiceCoCHelper
		{
			/// <summary>
			/// List of delegate to wrappable methods
			/// </summary>
			public static List<ProcessOperationDelegate> processOperationList = new List<ProcessOperationDelegate>(4);
			/// <summary>
			/// List of Object Types
			/// </summary>
			public static List<Type> processOperationTypeList = new List<Type>(4);

			/// <summary>
			/// CoC Method caller
			/// </summary>
			[DebuggerHidden]
			public static void callNextProcessOperation(ELREDORSalesReservationService instance, ELREDORSalesReservationDataContract _dataContract)
			{
				Stack<int> indexStack = instance.getCoCIndexStack("processOperation");
				int index;
				if (indexStack != null && processOperationList != null && indexStack.Count != 0 && (index = indexStack.Peek()) < processOperationList.Count)
				{
					while (index < processOperationTypeList.Count && !instance.GetType().Equals(processOperationTypeList[index]) && !instance.GetType().IsSubclassOf(processOperationTypeList[index]))
					{
						index = index + 1;
					}
					if (index >= processOperationList.Count)
					{
						indexStack.Pop();
						indexStack.Push(index);
					}
					else
					{
						ProcessOperationDelegate nextWrapper = processOperationList[index];
						indexStack.Pop();
						indexStack.Push(index + 1);
						nextWrapper(instance, _dataContract);
						return;
					}
				}
				instance.processOperationImplementation(_dataContract);
			}
		}

		/// <summary>
		/// Delegate for extending processOperation
		/// </summary>
		public delegate void ProcessOperationDelegate(ELREDORSalesReservationService _instance, ELREDORSalesReservationDataContract _dataContract);

	}
}
