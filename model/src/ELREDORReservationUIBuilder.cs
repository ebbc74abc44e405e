using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Dynamics.AX.Application
{
	/// <summary>
	/// Used to build dialog for the DCT and display dialog controls for
	/// some of the parameters of the ELREDORReservationDataContract class.
	/// </summary>
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	public abstract class ELREDORReservationUIBuilder : SysOperationAutomaticUIBuilder
	{
		/// <summary>
		/// Class Id
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ELREDORReservationUIBuilderId;

		/// <summary>
		/// Dialog field instance for the time fence
		/// </summary>
		public DialogField dialogFieldTimeFence;
		/// <summary>
		/// DCT instance of the reservation batch
		/// </summary>
		public ELREDORReservationDataContract reservationDataContract;
		/// <summary>
		/// Pre event handler for postBuild
		/// </summary>
		public static XppPrePostDelegate postBuildPreHandler;
		/// <summary>
		/// Post event handler for postBuild
		/// </summary>
		public static XppPrePostDelegate postBuildPostHandler;
		/// <summary>
		/// Index stacks of the running chain of command calls, by method name
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> cocIndexStacks;

		/// <summary>
		/// Denotes whether the operator is allowed to override the predefined time fence in the DCT
		/// </summary>
		/// <returns>
		/// A NoYes enum indicating whether to override time fence in the DCT
		/// </returns>
		protected abstract NoYes getAllowOverrideTimeFence();

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		[DebuggerHidden]
		public ELREDORReservationUIBuilder()
		{
			__InitFields();
		}

		/// <summary>
		/// Initializes static fields
		/// </summary>
		[GeneratedCode("xppc", "7.0.0.0")]
		static ELREDORReservationUIBuilder()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("ELREDORReservationUIBuilder");
				__k_ELREDORReservationUIBuilderId = PredefinedFunctions.ClassName2Id("ELREDORReservationUIBuilder");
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
			return __k_ELREDORReservationUIBuilderId;
		}

		/// <summary>
		/// Determines whether the X++ constructor is to be called for the given type.
		/// </summary>
		/// <returns> Boolean value </returns>
		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type _type)
		{
			return _type == typeof(ELREDORReservationUIBuilder);
		}

		/// <summary>
		/// Overrides postBuild and enables the time fence field when overriding it is allowed
		/// </summary>
		[DebuggerHidden]
		public override void postBuild()
		{
			if (ELREDORReservationUIBuilderCoCHelper.postBuildList.Count > 0)
			{
				Stack<int> indexStack = null;
				try
				{
					indexStack = getCoCIndexStack("postBuild");
					indexStack.Push(0);
					ELREDORReservationUIBuilderCoCHelper.callNextPostBuild(this);
				}
				finally
				{
					indexStack.Pop();
					if (indexStack.Count <= 0)
					{
						removeCoCIndexStack("postBuild");
					}
				}
			}
			else
			{
				postBuildImplementation();
			}
		}

		/// <summary>
		/// Overrides postBuild and enables the time fence field when overriding it is allowed
		/// </summary>
		public void postBuildImplementation()
		{
			bool setScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservationUIBuilder.xpp", "Dynamics.AX.Application.ELREDORReservationUIBuilder::postBuild", 25u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORReservationUIBuilder.postBuild", 1, "ixsalio");
				if (postBuildPreHandler != null || postBuildPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (postBuildPreHandler != null)
					{
						postBuildPreHandler(xppPrePostArgs);
					}
				}
				base.postBuild();
				reservationDataContract = (ELREDORReservationDataContract)this.dataContractObject();
				dialogFieldTimeFence = this.bindInfo().getDialogField(reservationDataContract, "parmTimeFence");
				dialogFieldTimeFence.enabled(getAllowOverrideTimeFence() == NoYes.Yes);
				if (postBuildPostHandler != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postBuildPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORReservationUIBuilder.xpp", "Dynamics.AX.Application.ELREDORReservationUIBuilder::postBuild", 25u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORReservationUIBuilder.postBuild", 1, "ixsalio");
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
		/// Creates a <see cref="T:Dynamics.AX.Application.ELREDORReservationUIBuilder" /> class.
		/// </summary>
		public ELREDORReservationUIBuilder(XppObjectBase _dialog, SysOperationController _controller, string _contractName) : base(_dialog, _controller, _contractName)
		{
			__InitFields();
			if (__shouldCallNew(typeof(ELREDORReservationUIBuilder)))
			{
				base.@new(_dialog, _controller, _contractName);
			}
		}

		/// <summary>
		/// Class extension marker to access static extension elements
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORReservationUIBuilder), this);
			}
		}

		/// <summary>
		/// CoC helper class for ELREDORReservationUIBuilder
		/// </summary>
		public class ELREDORReservationUIBuilderCoCHelper
		{
			/// <summary>
			/// List of delegate to wrappable methods
			/// </summary>
			public static List<PostBuildDelegate> postBuildList = new List<PostBuildDelegate>(4);
			/// <summary>
			/// List of Object Types
			/// </summary>
			public static List<Type> postBuildTypeList = new List<Type>(4);

			/// <summary>
			/// CoC Method caller
			/// </summary>
			[DebuggerHidden]
			public static void callNextPostBuild(ELREDORReservationUIBuilder instance)
			{
				Stack<int> indexStack = instance.getCoCIndexStack("postBuild");
				int index;
				if (indexStack != null && postBuildList != null && indexStack.Count != 0 && (index = indexStack.Peek()) < postBuildList.Count)
				{
					while (index < postBuildTypeList.Count && !instance.GetType().Equals(postBuildTypeList[index]) && !instance.GetType().IsSubclassOf(postBuildTypeList[index]))
					{
						index = index + 1;
					}
					if (index >= postBuildList.Count)
					{
						indexStack.Pop();
						indexStack.Push(index);
					}
					else
					{
						PostBuildDelegate nextWrapper = postBuildList[index];
						indexStack.Pop();
						indexStack.Push(index + 1);
						nextWrapper(instance);
						return;
					}
				}
				instance.postBuildImplementation();
			}
		}

		/// <summary>
		/// Delegate for extending postBuild
		/// </summary>
		public delegate void PostBuildDelegate(ELREDORReservationUIBuilder _instance);

	}
}
