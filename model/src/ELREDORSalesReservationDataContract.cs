using Dynamics.AX.Application.Attributes;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using System.ComponentModel;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.Runtime.Serialization;
using Microsoft.Dynamics.AX.Xpp.Support;
using Microsoft.Dynamics.AX.Metadata;
using System.Runtime.InteropServices;
namespace Dynamics.AX.Application
{
	
	[CompilerType(CompilerElementType.Class)]
	[System.Runtime.Serialization.DataContract]
	[global::Dynamics.AX.Application.Attributes.DataContract]
	[SysOperationContractProcessing("ELREDORSalesReservationUIBuilder")]
	public partial class ELREDORSalesReservationDataContract : ELREDORReservationDataContract
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ELREDORSalesReservationDataContractId;
		public static XppPrePostDelegate preParmQueryHandler;
		public static XppPrePostDelegate postParmQueryHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> cocStacks;

		[DebuggerHidden]
		public ELREDORSalesReservationDataContract()
		{
		}

		#pragma warning disable

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static ELREDORSalesReservationDataContract()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("ELREDORSalesReservationDataContract");
				__k_ELREDORSalesReservationDataContractId = PredefinedFunctions.ClassName2Id("ELREDORSalesReservationDataContract");
			}
			catch(Exception ex)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}
		#pragma warning restore

		public override int handle()
		{
			return __k_ELREDORSalesReservationDataContractId;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		#pragma warning disable

		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[global::Dynamics.AX.Application.Attributes.DataMember]
		[AifQueryType("_packedQuery","ELREDORSalesReservation")]
		public virtual string parmQuery([In]string _packedQuery, [In][DefaultParameterValue(true)]bool _useDefault)
		{
			if(_useDefault)
			{
				_packedQuery = packedQuery;
			}
				if(ELREDORSalesReservationDataContractCoCHelper.parmQueryList.Count > 0)
				{
					Stack<int> stack = null;
					try
					{
						stack = this.getCoCStack("parmQuery");
						stack.Push(0);
						return ELREDORSalesReservationDataContractCoCHelper.nextParmQuery(this, _packedQuery, _useDefault);
					}
					finally
					{
						stack.Pop();
						if(stack.Count <= 0)
						{
							this.removeCoCStack("parmQuery");
						}
					}
				}
			return this.parmQueryCore(_packedQuery, _useDefault);
		}
		#pragma warning restore

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string parmQueryCore([In]string _packedQuery, [In][DefaultParameterValue(true)]bool _useDefault)
		{
			XppPrePostArgs args = default;
			bool setScope = false;
			string ___Result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservationDataContract.xpp", "Dynamics.AX.Application.ELREDORSalesReservationDataContract::parmQuery", 12u);
				setScope = ManagedSessionState.EnterPublisherScope("class:ELREDORSalesReservationDataContract.parmQuery", 1, "ixsalio");
				if(preParmQueryHandler != null || postParmQueryHandler != null)
				{
					args = new XppPrePostArgs(this);
					if(preParmQueryHandler != null)
					{
						args.addArg("_packedQuery", _packedQuery);
						preParmQueryHandler(args);
						_packedQuery = CastHelper.ObjectToString(args.getArg("_packedQuery"));
					}
				}
				packedQuery = _packedQuery;
				___Result = packedQuery;
				if(postParmQueryHandler != null)
				{
					args.setArg("_packedQuery", _packedQuery);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(___Result);
					postParmQueryHandler(args);
					___Result = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit ("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORSalesReservationDataContract.xpp", "Dynamics.AX.Application.ELREDORSalesReservationDataContract::parmQuery", 12u);
				if (setScope)
				{
					ManagedSessionState.LeavePublisherScope("class:ELREDORSalesReservationDataContract.parmQuery", 1, "ixsalio");
				}
			}
			return ___Result;
		}
		private Stack<int> getCoCStack(string _methodName)
		{
			if(this.cocStacks == null)
			{
				this.cocStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> Stack;
			if(this.cocStacks.TryGetValue(_methodName, out Stack))
			{
				return Stack;
			}
			Stack = new Stack<int>();
			this.cocStacks.Add(_methodName, Stack);
			return Stack;
		}
		private void removeCoCStack(string _methodName)
		{
			this.cocStacks.Remove(_methodName);
		}
		#pragma warning disable
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORSalesReservationDataContract), this);
			}
		}
		#pragma warning restore
		

		#pragma warning disable

		[OnDeserializing]
		private void onDeserializing(StreamingContext context)
		{
		}
		#pragma warning restore

		[System.Runtime.Serialization.DataMember(Name = "parmQuery")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual string __k_parmQuery
		{
			get
			{
				return this.parmQuery();
			}
			set
			{
				this.parmQuery(value);
			}
		}

		public class ELREDORSalesReservationDataContractCoCHelper
		{
			public static List<ParmQueryDelegate> parmQueryList = new List<ParmQueryDelegate>(4);
			public static List<Type> parmQueryTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static string nextParmQuery(ELREDORSalesReservationDataContract instance, string _packedQuery, bool _useDefault)
			{
				Stack<int> stack = instance.getCoCStack("parmQuery");
				if(stack != null && parmQueryList != null && stack.Count != 0)
				{
					int index = stack.Peek();
					if(index < parmQueryList.Count)
					{
						while(index < parmQueryTypeList.Count)
						{
							Type instanceType = instance.GetType();
							if(instanceType.Equals(parmQueryTypeList[index]) || instanceType.IsSubclassOf(parmQueryTypeList[index]))
							{
								break;
							}
							index++;
						}
						if(index < parmQueryList.Count)
						{
							ParmQueryDelegate next = parmQueryList[index];
							stack.Pop();
							stack.Push(index + 1);
							return next(instance, _packedQuery);
						}
						stack.Pop();
						stack.Push(index);
					}
				}
				return instance.parmQueryCore(_packedQuery, _useDefault);
			}
		}

		public delegate string ParmQueryDelegate(ELREDORSalesReservationDataContract _instance, string _packedQuery);
	}
}
