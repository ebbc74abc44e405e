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
		public static XppPrePostDelegate preConstructHandler;
		public static XppPrePostDelegate postConstructHandler;
		public static XppPrePostDelegate preMainHandler;
		public static XppPrePostDelegate postMainHandler;
		public static XppPrePostDelegate preRunHandler;
		public static XppPrePostDelegate postRunHandler;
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
				Stack<int> stateStack = ELREDORPrepareGenericReservationRecordsController.getConstructCoCStack();
				try
				{
					if (stateStack == null)
					{
						ELREDORPrepareGenericReservationRecordsController.setConstructCoCStack(stateStack = new Stack<int>());
					}
					stateStack.Push(0);
					return ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.nextConstruct(null);
				}
				finally
				{
					stateStack.Pop();
					if (stateStack.Count <= 0)
					{
						ELREDORPrepareGenericReservationRecordsController.setConstructCoCStack(null);
					}
				}
			}
			else
			{
				return ELREDORPrepareGenericReservationRecordsController.constructCore();
			}
		}

		/// <summary>
		/// Create instance of the controller.
		/// </summary>
		/// <returns>
		/// Instance of the controller.
		/// </returns>
		public static ELREDORPrepareGenericReservationRecordsController constructCore()
		{
			XppPrePostArgs args = null;
			bool entered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::construct", 17u);
				entered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.construct", 1, @"ixsalio");

				if (ELREDORPrepareGenericReservationRecordsController.preConstructHandler != null || ELREDORPrepareGenericReservationRecordsController.postConstructHandler != null)
				{
					args = new XppPrePostArgs(null);
					if (ELREDORPrepareGenericReservationRecordsController.preConstructHandler != null)
					{
						ELREDORPrepareGenericReservationRecordsController.preConstructHandler(args);
					}
				}

				ELREDORPrepareGenericReservationRecordsController ret_value = new ELREDORPrepareGenericReservationRecordsController();

				if (ELREDORPrepareGenericReservationRecordsController.postConstructHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(ret_value);
					ELREDORPrepareGenericReservationRecordsController.postConstructHandler(args);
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
				Stack<int> stateStack = ELREDORPrepareGenericReservationRecordsController.getMainCoCStack();
				try
				{
					if (stateStack == null)
					{
						ELREDORPrepareGenericReservationRecordsController.setMainCoCStack(stateStack = new Stack<int>());
					}
					stateStack.Push(0);
					ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.nextMain(null, _args);
				}
				finally
				{
					stateStack.Pop();
					if (stateStack.Count <= 0)
					{
						ELREDORPrepareGenericReservationRecordsController.setMainCoCStack(null);
					}
				}
			}
			else
			{
				ELREDORPrepareGenericReservationRecordsController.mainCore(_args);
			}
		}

		/// <summary>
		/// Instructs the static class to create an instance of the class and run it using the parameters
		/// Use this method to execute the controller.
		/// </summary>
		/// <param name="_args">Args that we are passing to the controller.</param>
		public static void mainCore([In] Args _args)
		{
			bool entered = false;
			XppPrePostArgs args = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::main", 25u);
				entered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.main", 1, @"ixsalio");

				if (ELREDORPrepareGenericReservationRecordsController.preMainHandler != null || ELREDORPrepareGenericReservationRecordsController.postMainHandler != null)
				{
					args = new XppPrePostArgs(null);
					if (ELREDORPrepareGenericReservationRecordsController.preMainHandler != null)
					{
						args.addArg("_args", _args);
						ELREDORPrepareGenericReservationRecordsController.preMainHandler(args);
						_args = (Args)args.getArg("_args");
					}
				}

				ELREDORPrepareGenericReservationRecordsController controller = ELREDORPrepareGenericReservationRecordsController.construct();
				controller.parmExecutionMode(SysOperationExecutionMode.Synchronous);
				controller.parmLoadFromSysLastValue(false);
				controller.startOperation();

				if (ELREDORPrepareGenericReservationRecordsController.postMainHandler != null)
				{
					args.setArg("_args", _args);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					ELREDORPrepareGenericReservationRecordsController.postMainHandler(args);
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
					return ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.nextValidate(this);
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
				return this.validateCore();
			}
		}

		protected bool validateCore()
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
					ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.nextRun(this);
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
				this.runCore();
			}
		}

		/// <summary>
		/// Entry point that starts the controller.
		/// </summary>
		public void runCore()
		{
			bool entered = false;
			XppPrePostArgs args = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXReservationBatch\AxClass_ELREDORPrepareGenericReservationRecordsController.xpp", @"Dynamics.AX.Application.ELREDORPrepareGenericReservationRecordsController::run", 35u);
				entered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:ELREDORPrepareGenericReservationRecordsController.run", 1, @"ixsalio");

				if (ELREDORPrepareGenericReservationRecordsController.preRunHandler != null || ELREDORPrepareGenericReservationRecordsController.postRunHandler != null)
				{
					args = new XppPrePostArgs(this);
					if (ELREDORPrepareGenericReservationRecordsController.preRunHandler != null)
					{
						ELREDORPrepareGenericReservationRecordsController.preRunHandler(args);
					}
				}
				base.run();

				if (ELREDORPrepareGenericReservationRecordsController.postRunHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					ELREDORPrepareGenericReservationRecordsController.postRunHandler(args);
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
		public static Stack<int> getConstructCoCStack()
		{
			return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORPrepareGenericReservationRecordsController).TypeHandle.Value, 1));
		}

		[SpecialName]
		public static void setConstructCoCStack(Stack<int> _stateStack)
		{
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORPrepareGenericReservationRecordsController).TypeHandle.Value, 1), _stateStack);
		}

		[SpecialName]
		public static Stack<int> getMainCoCStack()
		{
			return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORPrepareGenericReservationRecordsController).TypeHandle.Value, 2));
		}

		[SpecialName]
		public static void setMainCoCStack(Stack<int> _stateStack)
		{
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORPrepareGenericReservationRecordsController).TypeHandle.Value, 2), _stateStack);
		}

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORPrepareGenericReservationRecordsController), this); } }

		public class ELREDORPrepareGenericReservationRecordsControllerCoCHelper
		{
			public static List<ELREDORPrepareGenericReservationRecordsController.ConstructDelegate> constructList = new List<ELREDORPrepareGenericReservationRecordsController.ConstructDelegate>(4);
			public static List<ELREDORPrepareGenericReservationRecordsController.MainDelegate> mainList = new List<ELREDORPrepareGenericReservationRecordsController.MainDelegate>(4);
			public static List<ELREDORPrepareGenericReservationRecordsController.ValidateDelegate> validateList = new List<ELREDORPrepareGenericReservationRecordsController.ValidateDelegate>(4);
			public static List<Type> validateTypeList = new List<Type>(4);
			public static List<ELREDORPrepareGenericReservationRecordsController.RunDelegate> runList = new List<ELREDORPrepareGenericReservationRecordsController.RunDelegate>(4);
			public static List<Type> runTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static ELREDORPrepareGenericReservationRecordsController nextConstruct(ELREDORPrepareGenericReservationRecordsController instance)
			{
				Stack<int> stateStack;
				if ((stateStack = ELREDORPrepareGenericReservationRecordsController.getConstructCoCStack()) != null && ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.constructList != null && stateStack.Count > 0)
				{
					int num;
					if ((num = stateStack.Peek()) < ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.constructList.Count)
					{
						ELREDORPrepareGenericReservationRecordsController.ConstructDelegate @delegate = ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.constructList[num];
						stateStack.Pop();
						stateStack.Push(num + 1);
						return @delegate();
					}
				}
				return ELREDORPrepareGenericReservationRecordsController.constructCore();
			}

			[DebuggerHidden]
			public static void nextMain(ELREDORPrepareGenericReservationRecordsController instance, Args _args)
			{
				Stack<int> stateStack;
				if ((stateStack = ELREDORPrepareGenericReservationRecordsController.getMainCoCStack()) != null && ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.mainList != null && stateStack.Count > 0)
				{
					int num;
					if ((num = stateStack.Peek()) < ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.mainList.Count)
					{
						ELREDORPrepareGenericReservationRecordsController.MainDelegate @delegate = ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.mainList[num];
						stateStack.Pop();
						stateStack.Push(num + 1);
						@delegate(_args);
						return;
					}
				}
				ELREDORPrepareGenericReservationRecordsController.mainCore(_args);
			}

			[DebuggerHidden]
			public static bool nextValidate(ELREDORPrepareGenericReservationRecordsController instance)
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
							ELREDORPrepareGenericReservationRecordsController.ValidateDelegate @delegate = ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.validateList[num];
							stateStack.Pop();
							stateStack.Push(num + 1);
							return @delegate(instance);
						}
						else
						{
							stateStack.Pop();
							stateStack.Push(num);
						}
					}
				}
				return instance.validateCore();
			}

			[DebuggerHidden]
			public static void nextRun(ELREDORPrepareGenericReservationRecordsController instance)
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
							ELREDORPrepareGenericReservationRecordsController.RunDelegate @delegate = ELREDORPrepareGenericReservationRecordsController.ELREDORPrepareGenericReservationRecordsControllerCoCHelper.runList[num];
							stateStack.Pop();
							stateStack.Push(num + 1);
							@delegate(instance);
							return;
						}
						else
						{
							stateStack.Pop();
							stateStack.Push(num);
						}
					}
				}
				instance.runCore();
			}
		}

		public delegate ELREDORPrepareGenericReservationRecordsController ConstructDelegate();

		public delegate void MainDelegate(Args _args);

		public delegate void RunDelegate(ELREDORPrepareGenericReservationRecordsController _instance);

		public delegate bool ValidateDelegate(ELREDORPrepareGenericReservationRecordsController _instance);
	}
}
