using Dynamics.AX.Application.Attributes;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.AX.Xpp.Support;
using Microsoft.Dynamics.AX.Metadata;
using System.Runtime.InteropServices;
namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	[SysOperationJournaledParameters(true)]
	public class ELREDORProcessGenericReservationRecordsController : SysOperationServiceController
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ELREDORProcessGenericReservationRecordsControllerId;
		public static XppPrePostDelegate preConstructHandler;
		public static XppPrePostDelegate postConstructHandler;
		public static XppPrePostDelegate preMainHandler;
		public static XppPrePostDelegate postMainHandler;
		public static XppPrePostDelegate preRunHandler;
		public static XppPrePostDelegate postRunHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> cocStacks;
		[DebuggerHidden]
		protected ELREDORProcessGenericReservationRecordsController()
		{
			if(this.__shouldCallNew(typeof(ELREDORProcessGenericReservationRecordsController)))
			{
				this.@new();
			}
		}
		#pragma warning disable

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static ELREDORProcessGenericReservationRecordsController()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("ELREDORProcessGenericReservationRecordsController");
				__k_ELREDORProcessGenericReservationRecordsControllerId = PredefinedFunctions.ClassName2Id("ELREDORProcessGenericReservationRecordsController");
			}
			catch(Exception ex)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}
		#pragma warning restore

		public override int handle()
		{
			return __k_ELREDORProcessGenericReservationRecordsControllerId;
		}
		[DebuggerStepThrough]
		protected override bool __shouldCallNew(System.Type type)
		{
			return type == typeof(ELREDORProcessGenericReservationRecordsController);
		}
		#pragma warning disable

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		protected void @new()
		{
			bool setScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsController.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsController::new", 10u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORProcessGenericReservationRecordsController.new", 1, "ixsalio");
				base.@new();
				this.parmClassName("ELREDORProcessGenericReservationRecordsService");
				this.parmMethodName("processOperation");
				this.parmDialogCaption(LabelHelper.GetLabel("ELREDOR","ELREDOR017"));
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsController.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsController::new", 10u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORProcessGenericReservationRecordsController.new", 1, "ixsalio");
				}
			}
		}
		#pragma warning restore

		[DebuggerHidden]
		public static ELREDORProcessGenericReservationRecordsController construct()
		{
			if(ELREDORProcessGenericReservationRecordsControllerCoCHelper.constructList.Count > 0)
			{
				try
				{
					if(ELREDORProcessGenericReservationRecordsController.getConstructCoCStack() == null)
					{
						ELREDORProcessGenericReservationRecordsController.setConstructCoCStack(new Stack<int>());
					}
					ELREDORProcessGenericReservationRecordsController.getConstructCoCStack().Push(0);
					return ELREDORProcessGenericReservationRecordsControllerCoCHelper.nextConstruct(null);
				}
				finally
				{
					ELREDORProcessGenericReservationRecordsController.getConstructCoCStack().Pop();
					if(ELREDORProcessGenericReservationRecordsController.getConstructCoCStack().Count <= 0)
					{
						ELREDORProcessGenericReservationRecordsController.setConstructCoCStack(null);
					}
				}
			}
			return ELREDORProcessGenericReservationRecordsController.constructCore();
		}
		#pragma warning disable

		public static ELREDORProcessGenericReservationRecordsController constructCore()
		{
			XppPrePostArgs args = default;
			bool setScope = false;
			ELREDORProcessGenericReservationRecordsController ___Result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsController.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsController::construct", 16u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORProcessGenericReservationRecordsController.construct", 1, "ixsalio");
				if(preConstructHandler != null || postConstructHandler != null)
				{
					args = new XppPrePostArgs(null);
					if(preConstructHandler != null)
					{
						preConstructHandler(args);
					}
				}
				___Result = new ELREDORProcessGenericReservationRecordsController();
				if(postConstructHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(___Result);
					postConstructHandler(args);
					___Result = (ELREDORProcessGenericReservationRecordsController)args.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsController.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsController::construct", 16u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORProcessGenericReservationRecordsController.construct", 1, "ixsalio");
				}
			}
			return ___Result;
		}
		#pragma warning restore

		#pragma warning disable

		[DebuggerHidden]
		public static void main([In]Args _args)
		{
			if(ELREDORProcessGenericReservationRecordsControllerCoCHelper.mainList.Count > 0)
			{
				try
				{
					if(ELREDORProcessGenericReservationRecordsController.getMainCoCStack() == null)
					{
						ELREDORProcessGenericReservationRecordsController.setMainCoCStack(new Stack<int>());
					}
					ELREDORProcessGenericReservationRecordsController.getMainCoCStack().Push(0);
					ELREDORProcessGenericReservationRecordsControllerCoCHelper.nextMain(null, _args);
					return;
				}
				finally
				{
					ELREDORProcessGenericReservationRecordsController.getMainCoCStack().Pop();
					if(ELREDORProcessGenericReservationRecordsController.getMainCoCStack().Count <= 0)
					{
						ELREDORProcessGenericReservationRecordsController.setMainCoCStack(null);
					}
				}
			}
			ELREDORProcessGenericReservationRecordsController.mainCore(_args);
		}
		#pragma warning restore

		#pragma warning disable

		public static void mainCore([In]Args _args)
		{
			bool setScope = false;
			XppPrePostArgs args = default;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsController.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsController::main", 25u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORProcessGenericReservationRecordsController.main", 1, "ixsalio");
				if(preMainHandler != null || postMainHandler != null)
				{
					args = new XppPrePostArgs(null);
					if(preMainHandler != null)
					{
						args.addArg("_args", _args);
						preMainHandler(args);
						_args = (Args)args.getArg("_args");
					}
				}
				ELREDORProcessGenericReservationRecordsController controller = ELREDORProcessGenericReservationRecordsController.construct();
				controller.parmExecutionMode(SysOperationExecutionMode.Synchronous);
				controller.parmArgs(_args);
				controller.parmLoadFromSysLastValue(false);
				controller.startOperation();
				if(postMainHandler != null)
				{
					args.setArg("_args", _args);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postMainHandler(args);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsController.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsController::main", 25u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORProcessGenericReservationRecordsController.main", 1, "ixsalio");
				}
			}
		}
		#pragma warning restore

		#pragma warning disable

		[DebuggerHidden]
		protected override bool validate()
		{
			Stack<int> stack = null;
			if(ELREDORProcessGenericReservationRecordsControllerCoCHelper.validateList.Count > 0)
			{
				try
				{
					stack = this.getCoCStack("validate");
					stack.Push(0);
					return ELREDORProcessGenericReservationRecordsControllerCoCHelper.nextValidate(this);
				}
				finally
				{
					stack.Pop();
					if(stack.Count <= 0)
					{
						this.removeCoCStack("validate");
					}
				}
			}
			return this.validateCore();
		}
		#pragma warning restore

		#pragma warning disable

		protected bool validateCore()
		{
			bool setScope = false;
			bool ___Result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsController.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsController::validate", 30u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORProcessGenericReservationRecordsController.validate", 1, "ixsalio");
				___Result = true;
				return ___Result;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsController.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsController::validate", 30u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORProcessGenericReservationRecordsController.validate", 1, "ixsalio");
				}
			}
		}
		#pragma warning restore

		[DebuggerHidden]
		public override void run()
		{
			Stack<int> stack = null;
			if(ELREDORProcessGenericReservationRecordsControllerCoCHelper.runList.Count > 0)
			{
				try
				{
					stack = this.getCoCStack("run");
					stack.Push(0);
					ELREDORProcessGenericReservationRecordsControllerCoCHelper.nextRun(this);
					return;
				}
				finally
				{
					stack.Pop();
					if(stack.Count <= 0)
					{
						this.removeCoCStack("run");
					}
				}
			}
			this.runCore();
		}
		#pragma warning disable

		public void runCore()
		{
			bool setScope = false;
			XppPrePostArgs args = default;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsController.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsController::run", 35u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORProcessGenericReservationRecordsController.run", 1, "ixsalio");
				if(preRunHandler != null || postRunHandler != null)
				{
					args = new XppPrePostArgs(this);
					if(preRunHandler != null)
					{
						preRunHandler(args);
					}
				}
				base.run();
				if(postRunHandler != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postRunHandler(args);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsController.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsController::run", 35u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORProcessGenericReservationRecordsController.run", 1, "ixsalio");
				}
			}
		}
		#pragma warning restore

		private Stack<int> getCoCStack(string _methodName)
		{
			if(this.cocStacks == null)
			{
				this.cocStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> stack;
			if(this.cocStacks.TryGetValue(_methodName, out stack))
			{
				return stack;
			}
			stack = new Stack<int>();
			this.cocStacks.Add(_methodName, stack);
			return stack;
		}

		private void removeCoCStack(string _methodName)
		{
			this.cocStacks.Remove(_methodName);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getConstructCoCStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORProcessGenericReservationRecordsController).TypeHandle.Value, 1));
		}
		[System.Runtime.CompilerServices.SpecialName]
		public static void setConstructCoCStack(Stack<int> __currentCoCStack)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORProcessGenericReservationRecordsController).TypeHandle.Value, 1), __currentCoCStack);
		}
		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getMainCoCStack()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORProcessGenericReservationRecordsController).TypeHandle.Value, 2));
		}
		[System.Runtime.CompilerServices.SpecialName]
		public static void setMainCoCStack(Stack<int> __currentCoCStack)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(ELREDORProcessGenericReservationRecordsController).TypeHandle.Value, 2), __currentCoCStack);
		}
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORProcessGenericReservationRecordsController), this);
			}
		}

		public class ELREDORProcessGenericReservationRecordsControllerCoCHelper
		{
			public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
			public static List<MainDelegate> mainList = new List<MainDelegate>(4);
			public static List<ValidateDelegate> validateList = new List<ValidateDelegate>(4);
			public static List<Type> validateTypeList = new List<Type>(4);
			public static List<RunDelegate> runList = new List<RunDelegate>(4);
			public static List<Type> runTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static ELREDORProcessGenericReservationRecordsController nextConstruct(ELREDORProcessGenericReservationRecordsController instance)
			{
				Stack<int> stack = ELREDORProcessGenericReservationRecordsController.getConstructCoCStack();
				if(stack != null && constructList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if(index < constructList.Count)
					{
						ConstructDelegate next = constructList[index];
						stack.Pop();
						stack.Push(index + 1);
						return next();
					}
				}
				return ELREDORProcessGenericReservationRecordsController.constructCore();
			}

			[DebuggerHidden]
			public static void nextMain(ELREDORProcessGenericReservationRecordsController instance, Args _args)
			{
				Stack<int> stack = ELREDORProcessGenericReservationRecordsController.getMainCoCStack();
				if(stack != null && mainList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if(index < mainList.Count)
					{
						MainDelegate next = mainList[index];
						stack.Pop();
						stack.Push(index + 1);
						next(_args);
						return;
					}
				}
				ELREDORProcessGenericReservationRecordsController.mainCore(_args);
			}

			[DebuggerHidden]
			public static bool nextValidate(ELREDORProcessGenericReservationRecordsController instance)
			{
				Stack<int> stack = instance.getCoCStack("validate");
				if(stack != null && validateList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if(index < validateList.Count)
					{
						while(index < validateTypeList.Count)
						{
							Type instanceType = instance.GetType();
							if(instanceType.Equals(validateTypeList[index]) || instanceType.IsSubclassOf(validateTypeList[index]))
							{
								break;
							}
							index++;
						}
						if(index < validateList.Count)
						{
							ValidateDelegate next = validateList[index];
							stack.Pop();
							stack.Push(index + 1);
							return next(instance);
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				return instance.validateCore();
			}

			[DebuggerHidden]
			public static void nextRun(ELREDORProcessGenericReservationRecordsController instance)
			{
				Stack<int> stack = instance.getCoCStack("run");
				if(stack != null && runList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if(index < runList.Count)
					{
						while(index < runTypeList.Count)
						{
							Type instanceType = instance.GetType();
							if(instanceType.Equals(runTypeList[index]) || instanceType.IsSubclassOf(runTypeList[index]))
							{
								break;
							}
							index++;
						}
						if(index < runList.Count)
						{
							RunDelegate next = runList[index];
							stack.Pop();
							stack.Push(index + 1);
							next(instance);
							return;
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				instance.runCore();
			}
		}

		public delegate ELREDORProcessGenericReservationRecordsController ConstructDelegate();
		public delegate void MainDelegate(Args _args);
		public delegate void RunDelegate(ELREDORProcessGenericReservationRecordsController _instance);
		public delegate bool ValidateDelegate(ELREDORProcessGenericReservationRecordsController _instance);
	}
}
