namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    [CompilerType(CompilerElementType.Class), DataContract, Attributes.DataContract, Attributes.SysOperationContractProcessing("ELREDORProcessGenericReservationRecordsUIBuilder")]
    public partial class ELREDORProcessGenericReservationRecordsDataContract : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORProcessGenericReservationRecordsDataContractId;
        public string reservationId;
        public static XppPrePostDelegate preParmReservationId;
        public static XppPrePostDelegate postParmReservationId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        [DebuggerHidden]
        public ELREDORProcessGenericReservationRecordsDataContract()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORProcessGenericReservationRecordsDataContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("ELREDORProcessGenericReservationRecordsDataContract");
                __k_ELREDORProcessGenericReservationRecordsDataContractId = PredefinedFunctions.ClassName2Id("ELREDORProcessGenericReservationRecordsDataContract");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.reservationId = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_ELREDORProcessGenericReservationRecordsDataContractId;
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden, Attributes.DataMember]
        public virtual string parmReservationId([In] string _reservationId, [In, DefaultParameterValue(true)] bool _useCurrentValue)
        {
            if (_useCurrentValue)
            {
                _reservationId = this.reservationId;
            }

            if (ELREDORProcessGenericReservationRecordsDataContractCoCHelper.parmReservationIdList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = this.chainStack("parmReservationId");
                    stack.Push(0);
                    return ELREDORProcessGenericReservationRecordsDataContractCoCHelper.callNextParmReservationId(this, _reservationId, _useCurrentValue);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeChainStack("parmReservationId");
                    }
                }
            }

            return this.parmReservationIdImpl(_reservationId, _useCurrentValue);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmReservationIdImpl([In] string _reservationId, [In, DefaultParameterValue(true)] bool _useCurrentValue)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsDataContract::parmReservationId", 11u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:ELREDORProcessGenericReservationRecordsDataContract.parmReservationId", 1, "ixsalio");
                if ((preParmReservationId != null) || (postParmReservationId != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preParmReservationId != null)
                    {
                        args.addArg("_reservationId", EdtHelper.GetEdtStringTruncated(_reservationId, "ELREDORReservationId"));
                        preParmReservationId(args);
                        _reservationId = CastHelper.ObjectToString(args.getArg("_reservationId"));
                    }
                }

                _reservationId = EdtHelper.GetEdtStringTruncated(_reservationId, "ELREDORReservationId");
                this.reservationId = EdtHelper.GetEdtStringTruncated(_reservationId, "ELREDORReservationId");
                result = this.reservationId;
                if (postParmReservationId != null)
                {
                    args.setArg("_reservationId", _reservationId);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postParmReservationId(args);
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxClass_ELREDORProcessGenericReservationRecordsDataContract.xpp", "Dynamics.AX.Application.ELREDORProcessGenericReservationRecordsDataContract::parmReservationId", 11u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:ELREDORProcessGenericReservationRecordsDataContract.parmReservationId", 1, "ixsalio");
                }
            }

            return result;
        }

        private Stack<int> chainStack(string methodName)
        {
            if (this.chainStacks == null)
            {
                this.chainStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stack = default(Stack<int>);
            if (this.chainStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }

            stack = new Stack<int>();
            this.chainStacks.Add(methodName, stack);
            return stack;
        }

        private void removeChainStack(string methodName)
        {
            this.chainStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORProcessGenericReservationRecordsDataContract), this);
            }
        }

        [OnDeserializing]
        private void onDeserializing(StreamingContext context)
        {
            this.__InitFields();
        }

        [DataMember(Name = "parmReservationId"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmReservationId
        {
            get
            {
                return this.parmReservationId();
            }
            set
            {
                this.parmReservationId(value);
            }
        }

        public class ELREDORProcessGenericReservationRecordsDataContractCoCHelper
        {

            public static List<ELREDORProcessGenericReservationRecordsDataContract.ParmReservationIdDelegate> parmReservationIdList;
            public static List<Type> parmReservationIdTypeList;
            static ELREDORProcessGenericReservationRecordsDataContractCoCHelper()
            {
                ELREDORProcessGenericReservationRecordsDataContract.ELREDORProcessGenericReservationRecordsDataContractCoCHelper.parmReservationIdList = new List<ELREDORProcessGenericReservationRecordsDataContract.ParmReservationIdDelegate>(4);
                ELREDORProcessGenericReservationRecordsDataContract.ELREDORProcessGenericReservationRecordsDataContractCoCHelper.parmReservationIdTypeList = new List<Type>(4);
            }

            [DebuggerHidden]
            public static string callNextParmReservationId(ELREDORProcessGenericReservationRecordsDataContract instance, string _reservationId, bool _useCurrentValue)
            {
                Stack<int> stack = instance.chainStack("parmReservationId");
                if ((stack != null) && (ELREDORProcessGenericReservationRecordsDataContract.ELREDORProcessGenericReservationRecordsDataContractCoCHelper.parmReservationIdList != null) && (stack.Count > 0))
                {
                    int index = 0;
                    if ((index = stack.Peek()) < ELREDORProcessGenericReservationRecordsDataContract.ELREDORProcessGenericReservationRecordsDataContractCoCHelper.parmReservationIdList.Count)
                    {
                        while (index < ELREDORProcessGenericReservationRecordsDataContract.ELREDORProcessGenericReservationRecordsDataContractCoCHelper.parmReservationIdTypeList.Count)
                        {
                            if (instance.GetType().Equals(ELREDORProcessGenericReservationRecordsDataContract.ELREDORProcessGenericReservationRecordsDataContractCoCHelper.parmReservationIdTypeList[index]) || instance.GetType().IsSubclassOf(ELREDORProcessGenericReservationRecordsDataContract.ELREDORProcessGenericReservationRecordsDataContractCoCHelper.parmReservationIdTypeList[index]))
                            {
                                break;
                            }

                            index++;
                        }

                        if (index >= ELREDORProcessGenericReservationRecordsDataContract.ELREDORProcessGenericReservationRecordsDataContractCoCHelper.parmReservationIdList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            ELREDORProcessGenericReservationRecordsDataContract.ParmReservationIdDelegate next = ELREDORProcessGenericReservationRecordsDataContract.ELREDORProcessGenericReservationRecordsDataContractCoCHelper.parmReservationIdList[index];
                            stack.Pop();
                            stack.Push((index + 1));
                            return next(instance, _reservationId);
                        }
                    }
                }

                return instance.parmReservationIdImpl(_reservationId, _useCurrentValue);
            }
        }

        public delegate string ParmReservationIdDelegate(ELREDORProcessGenericReservationRecordsDataContract instance, string _reservationId);
    }
}
