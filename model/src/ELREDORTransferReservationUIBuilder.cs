using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	public class ELREDORTransferReservationUIBuilder : ELREDORReservationUIBuilder
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> __CoC_Stacks = null;

		#region Constructor, Destructor, and New

		[DebuggerHidden]
		public ELREDORTransferReservationUIBuilder()
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static ELREDORTransferReservationUIBuilder()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("ELREDORTransferReservationUIBuilder");
				__k_ELREDORTransferReservationUIBuilderId = PredefinedFunctions.ClassName2Id("ELREDORTransferReservationUIBuilder");
			}
			catch (System.Exception exception)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type type)
		{
			return type == typeof(ELREDORTransferReservationUIBuilder);
		}

		public ELREDORTransferReservationUIBuilder(XppObjectBase _dialog, SysOperationController _controller, string _contractName)
			: base(_dialog, _controller, _contractName)
		{
			if (__shouldCallNew(typeof(ELREDORTransferReservationUIBuilder)))
			{
				@new(_dialog, _controller, _contractName);
			}
		}
		#endregion

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ELREDORTransferReservationUIBuilderId;

		public override int handle()
		{
			return __k_ELREDORTransferReservationUIBuilderId;
		}

		[DebuggerHidden]
		protected override NoYes getAllowOverrideTimeFence()
		{
			if (ELREDORTransferReservationUIBuilder.ELREDORTransferReservationUIBuilderCoCHelper.getAllowOverrideTimeFenceList.Count > 0)
			{
				Stack<int> methodCallStack = __RegisterCoCEnter("getAllowOverrideTimeFence");
				try
				{
					methodCallStack.Push(0);
					return ELREDORTransferReservationUIBuilder.ELREDORTransferReservationUIBuilderCoCHelper.nextGetAllowOverrideTimeFence(this);
				}
				finally
				{
					methodCallStack.Pop();

					if (methodCallStack.Count <= 0) __RegisterCoCExit("getAllowOverrideTimeFence");
				}
			}
			return getAllowOverrideTimeFenceCore();
		}

		protected NoYes getAllowOverrideTimeFenceCore()
		{
			bool setScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationUIBuilder.xpp", "Dynamics.AX.Application.ELREDORTransferReservationUIBuilder::getAllowOverrideTimeFence", 10u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORTransferReservationUIBuilder.getAllowOverrideTimeFence", 1, "ixsalio");
				NoYes result = ELREDORParameters.find().TransferReservationsAllowOverrideTimeFence;
				return result;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORTransferReservationUIBuilder.xpp", "Dynamics.AX.Application.ELREDORTransferReservationUIBuilder::getAllowOverrideTimeFence", 10u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORTransferReservationUIBuilder.getAllowOverrideTimeFence", 1, "ixsalio");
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
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORTransferReservationUIBuilder), this);
			}
		}

		#region CoC Helper

		public class ELREDORTransferReservationUIBuilderCoCHelper
		{
			public static List<GetAllowOverrideTimeFenceDelegate> getAllowOverrideTimeFenceList = new List<GetAllowOverrideTimeFenceDelegate>(4);

			public static List<Type> getAllowOverrideTimeFenceTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static NoYes nextGetAllowOverrideTimeFence(ELREDORTransferReservationUIBuilder instance)
			{
				var methodCallStack = instance.__RegisterCoCEnter("getAllowOverrideTimeFence");
				if (methodCallStack != null
					&& getAllowOverrideTimeFenceList != null
					&& methodCallStack.Count > 0)
				{
					int nextIndex;
					if ((nextIndex = methodCallStack.Peek()) < getAllowOverrideTimeFenceList.Count)
					{
						while (nextIndex < getAllowOverrideTimeFenceTypeList.Count && !instance.GetType().Equals(getAllowOverrideTimeFenceTypeList[nextIndex]) && !instance.GetType().IsSubclassOf(getAllowOverrideTimeFenceTypeList[nextIndex])) nextIndex++;

						if (nextIndex < getAllowOverrideTimeFenceList.Count)
						{
							var nextMethod = getAllowOverrideTimeFenceList[nextIndex];
							methodCallStack.Pop();
							methodCallStack.Push(nextIndex + 1);
							return nextMethod(instance);
						}

						methodCallStack.Pop();
						methodCallStack.Push(nextIndex);
					}
				}

				return instance.getAllowOverrideTimeFenceCore();
			}
		}

		#endregion

		public delegate NoYes GetAllowOverrideTimeFenceDelegate(ELREDORTransferReservationUIBuilder _instance);
	}
}
