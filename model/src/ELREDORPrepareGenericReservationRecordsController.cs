using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
	/// <summary>
	/// Controller for the batch task.
	/// </summary>
	[SysOperationJournaledParameters(true)]
	[CompilerTypeAttribute(CompilerElementType.Class)]
	public class ELREDORPrepareGenericReservationRecordsController : SysOperationServiceController
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ELREDORPrepareGenericReservationRecordsControllerId;
		public static XppPrePostDelegate hd;
		public static XppPrePostDelegate he;
		public static XppPrePostDelegate hf;
		public static XppPrePostDelegate hg;
		public static XppPrePostDelegate hh;
		public static XppPrePostDelegate hi;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> methodStateStacks;

		[DebuggerHidden]
		protected ELREDORPrepareGenericReservationRecordsController()
		{
			if (__shouldCallNew(typeof(ELREDORPrepareGenericReservationRecordsController)))
			{
				@new();
			}
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static ELREDORPrepareGenericReservationRecordsController()
		{
			try
			{
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("ELREDORPrepareGenericReservationRecordsController");
				__k_ELREDORPrepareGenericReservationRecordsControllerId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("ELREDORPrepareGenericReservationRecordsController");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		public override int handle()
		{
			return __k_ELREDORPrepareGenericReservationRecordsControllerId;
		}

		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type type)
		{
			return typeof(ELREDORPrepareGenericReservationRecordsController) == type;
		}

		/// <summary>
		/// Method called when new was called on the class. Not to be called directly.
		/// </summary>
		[GeneratedCode("xppc", "7.0.0.0")]
		protected void @new()
		{
			bool entered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::new", 11u);
				entered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.new", 1, @"ixsalio");

				base.@new();
				this.parmClassName(@"ELREDORPrepareGenericReservationRecordsService");
				this.parmMethodName(@"processOperation");
				this.parmDialogCaption(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ELREDOR", "ELREDOR016"));
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::new", 11u);
				if (entered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.new", 1, @"ixsalio");
				}
			}
		}

		/// <summary>
		/// Create instance of the controller.
		/// </summary>
		/// <returns>
		/// Instance of controller.
		/// </returns>
		[DebuggerHidden]
		public static ELREDORPrepareGenericReservationRecordsController construct()
		{
			if (ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.constructList.Count > 0)
			{
				Stack<int> stateStack = ELREDORPrepareGenericReservationRecordsController.hq();
				try
				{
					if (stateStack == null)
					{
						ELREDORPrepareGenericReservationRecordsController.hr(stateStack = new Stack<int>());
					}
					stateStack.Push(0);
					return ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.kw(null);
				}
				finally
				{
					stateStack.Pop();
					if (stateStack.Count <= 0)
					{
						ELREDORPrepareGenericReservationRecordsController.hr(null);
					}
				}
			}
			else
			{
				return ELREDORPrepareGenericReservationRecordsController.hk();
			}
		}

		/// <summary>
		/// Create instance of the controller.
		/// </summary>
		/// <returns>
		/// Instance of the controller.
		/// </returns>
		public static ELREDORPrepareGenericReservationRecordsController hk()
		{
			XppPrePostArgs args = null;
			bool entered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::construct", 17u);
				entered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.construct", 1, @"ixsalio");

				if (ELREDORPrepareGenericReservationRecordsController.hd != null || ELREDORPrepareGenericReservationRecordsController.he != null)
				{
					args = new XppPrePostArgs(null);
					if (ELREDORPrepareGenericReservationRecordsController.hd != null)
					{
						ELREDORPrepareGenericReservationRecordsController.hd(args);
					}
				}

				ELREDORPrepareGenericReservationRecordsController ret_instance = new ELREDORPrepareGenericReservationRecordsController();

				ELREDORPrepareGenericReservationRecordsController ret_value = ret_instance;

				if (ELREDORPrepareGenericReservationRecordsController.he != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(ret_value);
					ELREDORPrepareGenericReservationRecordsController.he(args);
					ret_value = (ELREDORPrepareGenericReservationRecordsController)args.getReturnValue();
				}

				return ret_value;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::construct", 17u);
				if (entered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.construct", 1, @"ixsalio");
				}
			}
		}

		/// <summary>
		/// Instructs the static class to create an instance of the class and run it using the parameters
		/// Use this method to execute the controller.
		/// </summary>
		/// <param name="_args">Args that we are passing to the controller.</param>
		[DebuggerHidden]
		public static void main([In] Args _args)
		{
			if (ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.mainList.Count > 0)
			{
				Stack<int> stateStack = ELREDORPrepareGenericReservationRecordsController.hs();
				try
				{
					if (stateStack == null)
					{
						ELREDORPrepareGenericReservationRecordsController.ht(stateStack = new Stack<int>());
					}
					stateStack.Push(0);
					ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.kx(null, _args);
				}
				finally
				{
					stateStack.Pop();
					if (stateStack.Count <= 0)
					{
						ELREDORPrepareGenericReservationRecordsController.ht(null);
					}
				}
			}
			else
			{
				ELREDORPrepareGenericReservationRecordsController.hl(_args);
			}
		}

		/// <summary>
		/// Instructs the static class to create an instance of the class and run it using the parameters
		/// Use this method to execute the controller.
		/// </summary>
		/// <param name="_args">Args that we are passing to the controller.</param>
		public static void hl([In] Args _args)
		{
			bool entered = false;
			XppPrePostArgs args = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::main", 25u);
				entered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.main", 1, @"ixsalio");

				if (ELREDORPrepareGenericReservationRecordsController.hf != null || ELREDORPrepareGenericReservationRecordsController.hg != null)
				{
					args = new XppPrePostArgs(null);
					if (ELREDORPrepareGenericReservationRecordsController.hf != null)
					{
						args.addArg("_args", _args);
						ELREDORPrepareGenericReservationRecordsController.hf(args);
						_args = (Args)args.getArg("_args");
					}
				}

				ELREDORPrepareGenericReservationRecordsController controller = ELREDORPrepareGenericReservationRecordsController.construct();
				controller.parmExecutionMode(SysOperationExecutionMode.Synchronous);
				controller.parmLoadFromSysLastValue(false);
				controller.startOperation();

				if (ELREDORPrepareGenericReservationRecordsController.hg != null)
				{
					args.setArg("_args", _args);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					ELREDORPrepareGenericReservationRecordsController.hg(args);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::main", 25u);
				if (entered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.main", 1, @"ixsalio");
				}
			}
		}

		[DebuggerHidden]
		protected override bool validate()
		{
			if (ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.validateList.Count > 0)
			{
				Stack<int> stateStack = this.getMethodStateStack(@"validate");
				try
				{
					stateStack.Push(0);
					return ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.ky(this);
				}
				finally
				{
					stateStack.Pop();
					if (stateStack.Count <= 0)
					{
						this.removeMethodStateStack(@"validate");
					}
				}
			}
			else
			{
				return this.hm();
			}
		}

		protected bool hm()
		{
			bool entered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::validate", 30u);
				entered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.validate", 1, @"ixsalio");

				return true;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::validate", 30u);
				if (entered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.validate", 1, @"ixsalio");
				}
			}
		}

		/// <summary>
		/// Entry point that starts the controller.
		/// </summary>
		[DebuggerHidden]
		public override void run()
		{
			if (ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.runList.Count > 0)
			{
				Stack<int> stateStack = this.getMethodStateStack(@"run");
				try
				{
					stateStack.Push(0);
					ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.kz(this);
				}
				finally
				{
					stateStack.Pop();
					if (stateStack.Count <= 0)
					{
						this.removeMethodStateStack(@"run");
					}
				}
			}
			else
			{
				this.hn();
			}
		}

		/// <summary>
		/// Entry point that starts the controller.
		/// </summary>
		public void hn()
		{
			bool entered = false;
			XppPrePostArgs args = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::run", 35u);
				entered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.run", 1, @"ixsalio");

				if (ELREDORPrepareGenericReservationRecordsController.hh != null || ELREDORPrepareGenericReservationRecordsController.hi != null)
				{
					args = new XppPrePostArgs(this);
					if (ELREDORPrepareGenericReservationRecordsController.hh != null)
					{
						ELREDORPrepareGenericReservationRecordsController.hh(args);
					}
				}
				base.run();

				if (ELREDORPrepareGenericReservationRecordsController.hi != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					ELREDORPrepareGenericReservationRecordsController.hi(args);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::run", 35u);
				if (entered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.run", 1, @"ixsalio");
				}
			}
		}

		private Stack<int> getMethodStateStack(string _methodName)
		{
			if (this.methodStateStacks == null)
			{
				this.methodStateStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> stateStack;
			if (this.methodStateStacks.TryGetValue(_methodName, out stateStack))
			{
				return stateStack;
			}
			else
			{
				stateStack = new Stack<int>();
				this.methodStateStacks.Add(_methodName, stateStack);
				return stateStack;
			}
		}

		private void removeMethodStateStack(string _methodName)
		{
			this.methodStateStacks.Remove(_methodName);
		}

		[SpecialName]
		public static Stack<int> hq()
		{
			return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORPrepareGenericReservationRecordsController).TypeHandle.Value, 1));
		}

		[SpecialName]
		public static void hr(Stack<int> _stateStack)
		{
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORPrepareGenericReservationRecordsController).TypeHandle.Value, 1), _stateStack);
		}

		[SpecialName]
		public static Stack<int> hs()
		{
			return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORPrepareGenericReservationRecordsController).TypeHandle.Value, 2));
		}

		[SpecialName]
		public static void ht(Stack<int> _stateStack)
		{
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORPrepareGenericReservationRecordsController).TypeHandle.Value, 2), _stateStack);
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORPrepareGenericReservationRecordsController), this); } }

		public class ELREDORPrepareGenericReservationRecordsControllerCoCHelper
		{
			public static List<ELREDORPrepareGenericReservationRecordsController.aj> constructList = new List<ELREDORPrepareGenericReservationRecordsController.aj>(4);
			public static List<ELREDORPrepareGenericReservationRecordsController.ak> mainList = new List<ELREDORPrepareGenericReservationRecordsController.ak>(4);
			public static List<ELREDORPrepareGenericReservationRecordsController.al> validateList = new List<ELREDORPrepareGenericReservationRecordsController.al>(4);
			public static List<Type> validateTypeList = new List<Type>(4);
			public static List<ELREDORPrepareGenericReservationRecordsController.am> runList = new List<ELREDORPrepareGenericReservationRecordsController.am>(4);
			public static List<Type> runTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static ELREDORPrepareGenericReservationRecordsController kw(ELREDORPrepareGenericReservationRecordsController instance)
			{
				Stack<int> stateStack;
				if ((stateStack = ELREDORPrepareGenericReservationRecordsController.hq()) != null && ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.constructList != null && stateStack.Count > 0)
				{
					int num;
					if ((num = stateStack.Peek()) < ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.constructList.Count)
					{
						ELREDORPrepareGenericReservationRecordsController.aj @delegate = ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.constructList[num];
						stateStack.Pop();
						stateStack.Push(num + 1);
						return @delegate();
					}
				}
				return ELREDORPrepareGenericReservationRecordsController.hk();
			}

			[DebuggerHidden]
			public static void kx(ELREDORPrepareGenericReservationRecordsController instance, Args arg0)
			{
				Stack<int> stateStack;
				if ((stateStack = ELREDORPrepareGenericReservationRecordsController.hs()) != null && ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.mainList != null && stateStack.Count > 0)
				{
					int num;
					if ((num = stateStack.Peek()) < ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.mainList.Count)
					{
						ELREDORPrepareGenericReservationRecordsController.ak @delegate = ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.mainList[num];
						Args arg;
						arg = arg0;
						stateStack.Pop();
						stateStack.Push(num + 1);
						@delegate(arg);
						return;
					}
				}
				ELREDORPrepareGenericReservationRecordsController.hl(arg0);
			}

			[DebuggerHidden]
			public static bool ky(ELREDORPrepareGenericReservationRecordsController instance)
			{
				Stack<int> stateStack;
				if ((stateStack = instance.getMethodStateStack("validate")) != null && ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.validateList != null && stateStack.Count > 0)
				{
					int num;
					if ((num = stateStack.Peek()) < ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.validateList.Count)
					{
						while (num < ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.validateTypeList.Count && !instance.GetType().Equals(ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.validateTypeList[num]) && !instance.GetType().IsSubclassOf(ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.validateTypeList[num]))
						{
							num++;
						}
						if (num < ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.validateList.Count)
						{
							ELREDORPrepareGenericReservationRecordsController.al @delegate = ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.validateList[num];
							ELREDORPrepareGenericReservationRecordsController arg;
							arg = instance;
							stateStack.Pop();
							stateStack.Push(num + 1);
							return @delegate(arg);
						}
						else
						{
							stateStack.Pop();
							stateStack.Push(num);
						}
					}
				}
				return instance.hm();
			}

			[DebuggerHidden]
			public static void kz(ELREDORPrepareGenericReservationRecordsController instance)
			{
				Stack<int> stateStack;
				if ((stateStack = instance.getMethodStateStack("run")) != null && ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.runList != null && stateStack.Count > 0)
				{
					int num;
					if ((num = stateStack.Peek()) < ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.runList.Count)
					{
						while (num < ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.runTypeList.Count && !instance.GetType().Equals(ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.runTypeList[num]) && !instance.GetType().IsSubclassOf(ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.runTypeList[num]))
						{
							num++;
						}
						if (num < ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.runList.Count)
						{
							ELREDORPrepareGenericReservationRecordsController.am @delegate = ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.runList[num];
							ELREDORPrepareGenericReservationRecordsController arg;
							arg = instance;
							stateStack.Pop();
							stateStack.Push(num + 1);
							@delegate(arg);
							return;
						}
						else
						{
							stateStack.Pop();
							stateStack.Push(num);
						}
					}
				}
				instance.hn();
			}
		}

		public delegate ELREDORPrepareGenericReservationRecordsController aj();

		public delegate void ak(Args p0);

		public delegate void am(ELREDORPrepareGenericReservationRecordsController p0);

		public delegate bool al(ELREDORPrepareGenericReservationRecordsController p0);
	}
}
