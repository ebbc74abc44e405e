using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
	/// <summary>
	/// Used to build dialog controls for some of the fields in the
	/// ELREDORProcessGenericReservationRecordsDataContract class.
	/// </summary>
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	public sealed class ELREDORProcessGenericReservationRecordsUIBuilder : SysOperationAutomaticUIBuilder
	{
		/// <summary>
		/// Class Id
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ELREDORProcessGenericReservationRecordsUIBuilderId;

		/// <summary>
		/// Dialog control for reservationId field
		/// </summary>
		public DialogField dialogFieldReservationId;
		/// <summary>
		/// Pre event handler for postBuild
		/// </summary>
		public static XppPrePostDelegate postBuildPreHandler;
		/// <summary>
		/// Post event handler for postBuild
		/// </summary>
		public static XppPrePostDelegate postBuildPostHandler;
		/// <summary>
		/// Pre event handler for lookupReservationId
		/// </summary>
		public static XppPrePostDelegate lookupReservationIdPreHandler;
		/// <summary>
		/// Post event handler for lookupReservationId
		/// </summary>
		public static XppPrePostDelegate lookupReservationIdPostHandler;
		/// <summary>
		/// Index stacks of the running chain of command calls, by method name
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> cocIndexStacks;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		[DebuggerHidden]
		public ELREDORProcessGenericReservationRecordsUIBuilder()
		{
			__InitFields();
		}

		/// <summary>
		/// Initializes static fields
		/// </summary>
		[GeneratedCode("xppc", "7.0.0.0")]
		static ELREDORProcessGenericReservationRecordsUIBuilder()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("ELREDORProcessGenericReservationRecordsUIBuilder");
				__k_ELREDORProcessGenericReservationRecordsUIBuilderId = PredefinedFunctions.ClassName2Id("ELREDORProcessGenericReservationRecordsUIBuilder");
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
			return __k_ELREDORProcessGenericReservationRecordsUIBuilderId;
		}

		/// <summary>
		/// Determines whether the X++ constructor is to be called for the given type.
		/// </summary>
		/// <returns> Boolean value </returns>
		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type _type)
		{
			return _type == typeof(ELREDORProcessGenericReservationRecordsUIBuilder);
		}

		/// <summary>
		/// Initializes control based on the contract ELREDORProcessGenericReservationRecordsDataContract
		/// </summary>
		[DebuggerHidden]
		public override void postBuild()
		{
			if (ELREDORProcessGenericReservationRecordsUIBuilderCoCHelper.postBuildList.Count > 0)
			{
				Stack<int> indexStack = null;
				try
				{
					indexStack = getCoCIndexStack("postBuild");
					indexStack.Push(0);
					ELREDORProcessGenericReservationRecordsUIBuilderCoCHelper.callNextPostBuild(this);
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
		/// Initializes control based on the contract ELREDORProcessGenericReservationRecordsDataContract
		/// </summary>
		public void postBuildImplementation()
		{
			bool setScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsUIBuilder.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsUIBuilder::postBuild", 16u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORProcessGenericReservationRecordsUIBuilder.postBuild", 1, "ixsalio");
				if (postBuildPreHandler != null || postBuildPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (postBuildPreHandler != null)
					{
						postBuildPreHandler(xppPrePostArgs);
					}
				}
				base.postBuild();
				ELREDORProcessGenericReservationRecordsDataContract dataContract = (ELREDORProcessGenericReservationRecordsDataContract)this.dataContractObject();
				dialogFieldReservationId = this.bindInfo().getDialogField(dataContract, "parmReservationId");
				if (TrueFalseHelper.TrueFalse(dialogFieldReservationId))
				{
					dialogFieldReservationId.registerOverrideMethod("lookup", "lookupReservationId", this);
				}
				if (postBuildPostHandler != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					postBuildPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsUIBuilder.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsUIBuilder::postBuild", 16u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORProcessGenericReservationRecordsUIBuilder.postBuild", 1, "ixsalio");
				}
			}
		}

		/// <summary>
		/// Builds a lookup of the reservation ids in ELREDORReservationTableTmp
		/// </summary>
		[DebuggerHidden]
		public void lookupReservationId([In] FormStringControl _control)
		{
			if (ELREDORProcessGenericReservationRecordsUIBuilderCoCHelper.lookupReservationIdList.Count > 0)
			{
				Stack<int> indexStack = null;
				try
				{
					indexStack = getCoCIndexStack("lookupReservationId");
					indexStack.Push(0);
					ELREDORProcessGenericReservationRecordsUIBuilderCoCHelper.callNextLookupReservationId(this, _control);
				}
				finally
				{
					indexStack.Pop();
					if (indexStack.Count <= 0)
					{
						removeCoCIndexStack("lookupReservationId");
					}
				}
			}
			else
			{
				lookupReservationIdImplementation(_control);
			}
		}

		/// <summary>
		/// Builds a lookup of the reservation ids in ELREDORReservationTableTmp
		/// </summary>
		public void lookupReservationIdImplementation([In] FormStringControl _control)
		{
			bool setScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsUIBuilder.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsUIBuilder::lookupReservationId", 29u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORProcessGenericReservationRecordsUIBuilder.lookupReservationId", 1, "ixsalio");
				if (lookupReservationIdPreHandler != null || lookupReservationIdPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (lookupReservationIdPreHandler != null)
					{
						xppPrePostArgs.addArg("_control", _control);
						lookupReservationIdPreHandler(xppPrePostArgs);
						_control = (FormStringControl)xppPrePostArgs.getArg("_control");
					}
				}
				Query query = (Query)new Query().VerifyKernelClass();
				QueryBuildDataSource queryBuildDataSource = query.addDataSource(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId);
				queryBuildDataSource.addGroupByField(ELREDORReservationTableTmp.__k_ReservationId_ID);
				queryBuildDataSource.fields().addField(ELREDORReservationTableTmp.__k_ReservationId_ID);
				SysTableLookup sysTableLookup = SysTableLookup.newParameters(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId, _control);
				sysTableLookup.addLookupfield(ELREDORReservationTableTmp.__k_ReservationId_ID);
				sysTableLookup.parmQuery(query);
				sysTableLookup.performFormLookup();
				if (lookupReservationIdPostHandler != null)
				{
					xppPrePostArgs.setArg("_control", _control);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					lookupReservationIdPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsUIBuilder.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsUIBuilder::lookupReservationId", 29u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORProcessGenericReservationRecordsUIBuilder.lookupReservationId", 1, "ixsalio");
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
		/// Creates a <see cref="T:Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsUIBuilder" /> class.
		/// </summary>
		public ELREDORProcessGenericReservationRecordsUIBuilder(XppObjectBase _dialog, SysOperationController _controller, string _contractName) : base(_dialog, _controller, _contractName)
		{
			__InitFields();
			if (__shouldCallNew(typeof(ELREDORProcessGenericReservationRecordsUIBuilder)))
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
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORProcessGenericReservationRecordsUIBuilder), this);
			}
		}

		/// <summary>
		/// CoC helper class for ELREDORProcessGenericReservationRecordsUIBuilder
		/// </summary>
		public class ELREDORProcessGenericReservationRecordsUIBuilderCoCHelper
		{
			/// <summary>
			/// List of delegate to wrappable methods
			/// </summary>
			public static List<PostBuildDelegate> postBuildList = new List<PostBuildDelegate>(4);
			/// <summary>
			/// List of delegate to wrappable methods
			/// </summary>
			public static List<LookupReservationIdDelegate> lookupReservationIdList = new List<LookupReservationIdDelegate>(4);
			/// <summary>
			/// List of Object Types
			/// </summary>
			public static List<Type> postBuildTypeList = new List<Type>(4);
			/// <summary>
			/// List of Object Types
			/// </summary>
			public static List<Type> lookupReservationIdTypeList = new List<Type>(4);

			/// <summary>
			/// CoC Method caller
			/// </summary>
			[DebuggerHidden]
			public static void callNextPostBuild(ELREDORProcessGenericReservationRecordsUIBuilder instance)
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

			/// <summary>
			/// CoC Method caller
			/// </summary>
			[DebuggerHidden]
			public static void callNextLookupReservationId(ELREDORProcessGenericReservationRecordsUIBuilder instance, FormStringControl _control)
			{
				Stack<int> indexStack = instance.getCoCIndexStack("lookupReservationId");
				int index;
				if (indexStack != null && lookupReservationIdList != null && indexStack.Count != 0 && (index = indexStack.Peek()) < lookupReservationIdList.Count)
				{
					while (index < lookupReservationIdTypeList.Count && !instance.GetType().Equals(lookupReservationIdTypeList[index]) && !instance.GetType().IsSubclassOf(lookupReservationIdTypeList[index]))
					{
						index = index + 1;
					}
					if (index >= lookupReservationIdList.Count)
					{
						indexStack.Pop();
						indexStack.Push(index);
					}
					else
					{
						LookupReservationIdDelegate nextWrapper = lookupReservationIdList[index];
						indexStack.Pop();
						indexStack.Push(index + 1);
						nextWrapper(instance, _control);
						return;
					}
				}
				instance.lookupReservationIdImplementation(_control);
			}
		}

		/// <summary>
		/// Delegate for extending lookupReservationId
		/// </summary>
		public delegate void LookupReservationIdDelegate(ELREDORProcessGenericReservationRecordsUIBuilder _instance, FormStringControl _control);

		/// <summary>
		/// Delegate for extending postBuild
		/// </summary>
		public delegate void PostBuildDelegate(ELREDORProcessGenericReservationRecordsUIBuilder _instance);

	}
}
