namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    [System.Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(ELREDORReservationTableTmp.ELREDORReservationTableTmpDebuggerProxy))]
    public class ELREDORReservationTableTmp : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORReservationTableTmpId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_InventTransRecId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_InventTransId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DateExpected_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ReservationAction_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ReservationId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_UniqueIdx_Idx_ID;

        public ELREDORReservationTableTmp()
            : base(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static ELREDORReservationTableTmp()
        {
            try
            {
                __k_ELREDORReservationTableTmpId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("ELREDORReservationTableTmp");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("ELREDORReservationTableTmp");
                __k_InventTransRecId_ID = PredefinedFunctions.Fieldname2id(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId, "InventTransRecId");
                __k_InventTransId_ID = PredefinedFunctions.Fieldname2id(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId, "InventTransId");
                __k_DateExpected_ID = PredefinedFunctions.Fieldname2id(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId, "DateExpected");
                __k_ReservationAction_ID = PredefinedFunctions.Fieldname2id(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId, "ReservationAction");
                __k_ReservationId_ID = PredefinedFunctions.Fieldname2id(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId, "ReservationId");
                __k_UniqueIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId, "UniqueIdx");
            }
            catch (System.Exception cse)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", cse);
            }
        }

        public ELREDORReservationTableTmp(System.Int32 _tableHandle)
            : base(_tableHandle)
        {
        }

        public ELREDORReservationTableTmp(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
            : base(_cursor)
        {
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new ELREDORReservationTableTmp();
        }

        public System.Int64 InventTransRecId
        {
            get
            {
                return (System.Int64)this.Field(__k_InventTransRecId_ID);
            }
            set
            {
                this.FieldSet(value, __k_InventTransRecId_ID);
            }
        }

        public System.String InventTransId
        {
            get
            {
                return (System.String)this.Field(__k_InventTransId_ID);
            }
            set
            {
                this.FieldSet(value, __k_InventTransId_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.AxShared.Date DateExpected
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.AxShared.Date)this.Field(__k_DateExpected_ID);
            }
            set
            {
                this.FieldSet(value, __k_DateExpected_ID);
            }
        }

        public Dynamics.AX.Application.ELREDORReservationAction ReservationAction
        {
            get
            {
                return (Dynamics.AX.Application.ELREDORReservationAction)this.Field(__k_ReservationAction_ID);
            }
            set
            {
                this.FieldSet(value, __k_ReservationAction_ID);
            }
        }

        public System.String ReservationId
        {
            get
            {
                return (System.String)this.Field(__k_ReservationId_ID);
            }
            set
            {
                this.FieldSet(value, __k_ReservationId_ID);
            }
        }

        public override System.Int32 __tablehandle()
        {
            return ELREDORReservationTableTmp.__k_ELREDORReservationTableTmpId;
        }

        public Dynamics.AX.Application.ELREDORReservationTableTmp orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common record = base.orig();
            ELREDORReservationTableTmp table;

            if (!(record.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                table = (ELREDORReservationTableTmp)record.GetMapTable();
            }
            else
            {
                table = new ELREDORReservationTableTmp();
                table.SetNullCursor();
            }

            return table;
        }
        public Dynamics.AX.Application.ELREDORReservationTableTmp data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common record = base.data();
            ELREDORReservationTableTmp table;

            if (!(record.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                table = (ELREDORReservationTableTmp)record.GetMapTable();
            }
            else
            {
                table = new ELREDORReservationTableTmp();
                table.SetNullCursor();
            }

            return table;
        }
        public Dynamics.AX.Application.ELREDORReservationTableTmp data(Microsoft.Dynamics.Ax.Xpp.Common _record)
        {
            Microsoft.Dynamics.Ax.Xpp.Common newRecord = base.data(_record);
            ELREDORReservationTableTmp table;

            if (!(newRecord.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                table = (ELREDORReservationTableTmp)newRecord.GetMapTable();
            }
            else
            {
                table = new ELREDORReservationTableTmp();
                table.SetNullCursor();
            }

            return table;
        }

        public delegate bool ExistDelegate(System.Int64 _inventTransRecId, Dynamics.AX.Application.ELREDORReservationAction _reservationAction);

        public delegate ELREDORReservationTableTmp FindDelegate(System.Int64 _inventTransRecId, Dynamics.AX.Application.ELREDORReservationAction _reservationAction, System.Boolean _forUpdate);

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findPreHandler, findPostHandler, existPreHandler, existPostHandler;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.ELREDORReservationTableTmp find([System.Runtime.InteropServices.In] System.Int64 _inventTransRecId, [System.Runtime.InteropServices.In] Dynamics.AX.Application.ELREDORReservationAction _reservationAction, [System.Runtime.InteropServices.In] System.Boolean _forUpdate, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _allowArtificallyForUpdateSuppression)
        {
            if (_allowArtificallyForUpdateSuppression)
            {
                _forUpdate = false;
            }

            if (ELREDORReservationTableTmpCoCHelper.findList.Count > 0)
            {
                try
                {
                    if (ELREDORReservationTableTmp.m__methodCallStackCounter__find__ == null)
                    {
                        ELREDORReservationTableTmp.m__methodCallStackCounter__find__ = new System.Collections.Generic.Stack<System.Int32>();
                    }
                    ELREDORReservationTableTmp.m__methodCallStackCounter__find__.Push(0);

                    return ELREDORReservationTableTmpCoCHelper.CallStaticChain_find(null, _inventTransRecId, _reservationAction, _forUpdate, _allowArtificallyForUpdateSuppression);
                }
                finally
                {
                    ELREDORReservationTableTmp.m__methodCallStackCounter__find__.Pop();
                    if (ELREDORReservationTableTmp.m__methodCallStackCounter__find__.Count <= 0)
                    {
                        ELREDORReservationTableTmp.m__methodCallStackCounter__find__ = null;
                    }
                }
            }

            return find_Original(_inventTransRecId, _reservationAction, _forUpdate, _allowArtificallyForUpdateSuppression);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.ELREDORReservationTableTmp find([System.Runtime.InteropServices.In] System.Int64 _inventTransRecId, [System.Runtime.InteropServices.In] Dynamics.AX.Application.ELREDORReservationAction _reservationAction)
        {
            System.Boolean _forUpdate = false;
            return ELREDORReservationTableTmp.find(_inventTransRecId, _reservationAction, _forUpdate, true );
        }
        [System.Diagnostics.DebuggerHidden()]
        public static Dynamics.AX.Application.ELREDORReservationTableTmp find([System.Runtime.InteropServices.In] System.Int64 _inventTransRecId, [System.Runtime.InteropServices.In] Dynamics.AX.Application.ELREDORReservationAction _reservationAction, [System.Runtime.InteropServices.In] System.Boolean _forUpdate)
        {
            return ELREDORReservationTableTmp.find(_inventTransRecId, _reservationAction, _forUpdate, false );
        }

        public static ELREDORReservationTableTmp find_Original([System.Runtime.InteropServices.In] System.Int64 _inventTransRecId, [System.Runtime.InteropServices.In] Dynamics.AX.Application.ELREDORReservationAction _reservationAction, [System.Runtime.InteropServices.In] System.Boolean _forUpdate, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _allowArtificallyForUpdateSuppression)
        {
            XppPrePostArgs xppPrePostArgs = null;
            System.Boolean xppSessionPublisherStarted = false;
            ELREDORReservationTableTmp ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
"xppSource://Source/BRALERIXReservationBatch\\AxTable_ELREDORReservationTableTmp.xpp", 
"Dynamics.AX.Application.ELREDORReservationTableTmp::find", 16u);

                xppSessionPublisherStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:ELREDORReservationTableTmp.find", 1, "ixsalio");

                if (ELREDORReservationTableTmp.findPreHandler != null || ELREDORReservationTableTmp.findPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);

                    if (ELREDORReservationTableTmp.findPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_inventTransRecId", _inventTransRecId);
                        xppPrePostArgs.addArg("_reservationAction", _reservationAction);
                        xppPrePostArgs.addArg("_forUpdate", _forUpdate);

                        ELREDORReservationTableTmp.findPreHandler(xppPrePostArgs);

                        _inventTransRecId = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_inventTransRecId"));
                        _reservationAction = (Dynamics.AX.Application.ELREDORReservationAction)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_reservationAction"));
                        _forUpdate = CastHelper.ToBoolean(xppPrePostArgs.getArg("_forUpdate"));
                    }
                }
                
                ELREDORReservationTableTmp tableBuffer = new ELREDORReservationTableTmp();
                if (_forUpdate)
                {
                    tableBuffer.selectForUpdate(_forUpdate);
                }

                tableBuffer.Find(tableBuffer.__tablehandle());
                binNode recIdCondition = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tableBuffer, ELREDORReservationTableTmp.__k_InventTransRecId_ID), new valueNode(_inventTransRecId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode( recIdCondition, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tableBuffer, ELREDORReservationTableTmp.__k_ReservationAction_ID), new valueNode((System.Int32)_reservationAction), 18), 13), tableBuffer);
                tableBuffer.EndFind();
                ret = tableBuffer;

                if (ELREDORReservationTableTmp.findPostHandler != null)
                {
                    xppPrePostArgs.setArg("_inventTransRecId", _inventTransRecId);
                    xppPrePostArgs.setArg("_reservationAction", _reservationAction);
                    xppPrePostArgs.setArg("_forUpdate", _forUpdate);

                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);

                    ELREDORReservationTableTmp.findPostHandler(xppPrePostArgs);

                    Microsoft.Dynamics.Ax.Xpp.Common returnRecord = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue()) as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (returnRecord != null && returnRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        ret = (ELREDORReservationTableTmp)returnRecord.GetMapTable();
                    }
                    else
                    {
                        ret = new ELREDORReservationTableTmp();
                        ret.SetNullCursor();
                    }
                }
            } finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
"xppSource://Source/BRALERIXReservationBatch\\AxTable_ELREDORReservationTableTmp.xpp", 
"Dynamics.AX.Application.ELREDORReservationTableTmp::find", 16u);

                if (xppSessionPublisherStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:ELREDORReservationTableTmp.find", 1, "ixsalio");
                }
            }

            return ret;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static System.Boolean exist([System.Runtime.InteropServices.In] System.Int64 _inventTransRecId, [System.Runtime.InteropServices.In] Dynamics.AX.Application.ELREDORReservationAction _reservationAction)
        {
            if (ELREDORReservationTableTmpCoCHelper.existList.Count > 0)
            {
                try
                {
                    if (ELREDORReservationTableTmp.m__methodCallStackCounter__exist__ == null)
                    {
                        ELREDORReservationTableTmp.m__methodCallStackCounter__exist__ = new System.Collections.Generic.Stack<System.Int32>();
                    }
                    ELREDORReservationTableTmp.m__methodCallStackCounter__exist__.Push(0);

                    return ELREDORReservationTableTmpCoCHelper.CallStaticChain_exist(null, _inventTransRecId, _reservationAction);
                }
                finally
                {
                    ELREDORReservationTableTmp.m__methodCallStackCounter__exist__.Pop();
                    if (ELREDORReservationTableTmp.m__methodCallStackCounter__exist__.Count <= 0)
                    {
                        ELREDORReservationTableTmp.m__methodCallStackCounter__exist__ = null;
                    }
                }
            }

            return exist_Original(_inventTransRecId, _reservationAction);
        }
        public static System.Boolean exist_Original([System.Runtime.InteropServices.In] System.Int64 _inventTransRecId, [System.Runtime.InteropServices.In] Dynamics.AX.Application.ELREDORReservationAction _reservationAction)
        {
            XppPrePostArgs xppPrePostArgs = null;
            System.Boolean xppSessionPublisherStarted = false;
            System.Boolean ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
"xppSource://Source/BRALERIXReservationBatch\\AxTable_ELREDORReservationTableTmp.xpp", 
"Dynamics.AX.Application.ELREDORReservationTableTmp::exist", 21u);

                xppSessionPublisherStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:ELREDORReservationTableTmp.exist", 1, "ixsalio");

                if (ELREDORReservationTableTmp.existPreHandler != null || ELREDORReservationTableTmp.existPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);

                    if (ELREDORReservationTableTmp.existPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_inventTransRecId", _inventTransRecId);
                        xppPrePostArgs.addArg("_reservationAction", _reservationAction);

                        ELREDORReservationTableTmp.existPreHandler(xppPrePostArgs);
                    
                        _inventTransRecId = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_inventTransRecId"));
                        _reservationAction = (Dynamics.AX.Application.ELREDORReservationAction)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_reservationAction"));
                    }
                }

                ret = CastHelper.ToBoolean(find(_inventTransRecId, _reservationAction).RecId);

                if (ELREDORReservationTableTmp.existPostHandler != null)
                {
                    xppPrePostArgs.setArg("_inventTransRecId", _inventTransRecId);
                    xppPrePostArgs.setArg("_reservationAction", _reservationAction);
                    
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);

                    ELREDORReservationTableTmp.existPostHandler(xppPrePostArgs);

                    ret = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            } finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
"xppSource://Source/BRALERIXReservationBatch\\AxTable_ELREDORReservationTableTmp.xpp", 
"Dynamics.AX.Application.ELREDORReservationTableTmp::exist", 21u);

                if (xppSessionPublisherStarted)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:ELREDORReservationTableTmp.exist", 1, "ixsalio");
                }
            }

            return ret;
        }
        public class ELREDORReservationTableTmpCoCHelper
        {
            public static System.Collections.Generic.List<ELREDORReservationTableTmp.FindDelegate> findList = new System.Collections.Generic.List<ELREDORReservationTableTmp.FindDelegate>(4);

            public static System.Collections.Generic.List<ELREDORReservationTableTmp.ExistDelegate> existList = new System.Collections.Generic.List<ELREDORReservationTableTmp.ExistDelegate>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static ELREDORReservationTableTmp CallStaticChain_find(ELREDORReservationTableTmp instance, System.Int64 _inventTransRecId, Dynamics.AX.Application.ELREDORReservationAction _reservationAction, System.Boolean _forUpdate, System.Boolean _allowArtificallyForUpdateSuppression)
            {
                System.Collections.Generic.Stack<System.Int32> callStackCounter = ELREDORReservationTableTmp.m__methodCallStackCounter__find__;
                if (callStackCounter != null && findList != null && callStackCounter.Count != 0)
                {
                    var peek = callStackCounter.Peek();
                    if (peek < findList.Count)
                    {
                        ELREDORReservationTableTmp.FindDelegate del = findList[peek];
                        callStackCounter.Pop();
                        callStackCounter.Push(peek + 1);
                        return del(_inventTransRecId, _reservationAction, _forUpdate);
                    }
                }

                return ELREDORReservationTableTmp.find_Original(_inventTransRecId, _reservationAction, _forUpdate, _allowArtificallyForUpdateSuppression);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static System.Boolean CallStaticChain_exist(ELREDORReservationTableTmp instance, System.Int64 _inventTransRecId, Dynamics.AX.Application.ELREDORReservationAction _reservationAction)
            {
                System.Collections.Generic.Stack<System.Int32> callStackCounter = ELREDORReservationTableTmp.m__methodCallStackCounter__exist__;
                if (callStackCounter != null && existList != null && callStackCounter.Count != 0)
                {
                    var peek = callStackCounter.Peek();
                    if (peek < existList.Count)
                    {
                        ELREDORReservationTableTmp.ExistDelegate del = existList[peek];
                        callStackCounter.Pop();
                        callStackCounter.Push(peek + 1);
                        return del(_inventTransRecId, _reservationAction);
                    }
                }

                return ELREDORReservationTableTmp.exist_Original(_inventTransRecId, _reservationAction);
            }

        }
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> __methodCallStackCounterMap
        {
            get
            {
                if (this.m__methodCallStackCounterMap == null)
                {
                    this.m__methodCallStackCounterMap = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>>();
                }

                return this.m__methodCallStackCounterMap;
            }
        }

        private System.Collections.Generic.Stack<System.Int32> __getMethodCallStackCounter(System.String _methodName)
        {
            System.Collections.Generic.Stack<System.Int32> methodCallStackCounter;

            if (!this.__methodCallStackCounterMap.TryGetValue(_methodName, out methodCallStackCounter))
            {
                methodCallStackCounter = new System.Collections.Generic.Stack<System.Int32>();
                this.__methodCallStackCounterMap.Add(_methodName , methodCallStackCounter);
            }
            return methodCallStackCounter;
        }

        private void __disposeMethodCallStackCounter(System.String _methodName)
        {
            this.m__methodCallStackCounterMap.Remove(_methodName);
        }
        public static System.Collections.Generic.Stack<System.Int32> m__methodCallStackCounter__find__
        {
            get
            {
                return (System.Collections.Generic.Stack<System.Int32>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((System.Int64)typeof(ELREDORReservationTableTmp).TypeHandle.Value, 1)) ;
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((System.Int64)typeof(ELREDORReservationTableTmp).TypeHandle.Value, 1), value);
            }
        }
        public static System.Collections.Generic.Stack<System.Int32> m__methodCallStackCounter__exist__
        {
            get
            {
                return (System.Collections.Generic.Stack<System.Int32>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((System.Int64)typeof(ELREDORReservationTableTmp).TypeHandle.Value, 2)) ;
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((System.Int64)typeof(ELREDORReservationTableTmp).TypeHandle.Value, 2), value);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> m__methodCallStackCounterMap;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORReservationTableTmp), this);
            }
        }

        public class ELREDORReservationTableTmpDebuggerProxy
        {
            private ELREDORReservationTableTmp debuggedObject;

            public ELREDORReservationTableTmpDebuggerProxy(ELREDORReservationTableTmp debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public System.Object InventTransRecId
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("InventTransRecId");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("InventTransRecId", value);
                }
            }

            public System.String InventTransId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("InventTransId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("InventTransId", value);
                }
            }

            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.Date> DateExpected
            {
                get
                {
                    return (System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.Date>)this.debuggedObject.GetDebuggerDisplay("DateExpected");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DateExpected", value);
                }
            }

            public System.Nullable<Dynamics.AX.Application.ELREDORReservationAction> ReservationAction
            {
                get
                {
                    object tempValue = this.debuggedObject.GetDebuggerDisplay("ReservationAction");
                    return (System.Nullable<Dynamics.AX.Application.ELREDORReservationAction>)(tempValue != null ? new System.Nullable<Dynamics.AX.Application.ELREDORReservationAction>((Dynamics.AX.Application.ELREDORReservationAction)((System.Int32)tempValue)) : null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ReservationAction", value);
                }
            }

            public System.String ReservationId
            {
                get
                {
                    return (System.String)this.debuggedObject.GetDebuggerDisplay("ReservationId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ReservationId", value);
                }
            }

            public System.Object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields returnValue = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return returnValue;
                }
            }
            public System.Object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields returnValue = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return returnValue;
                }
            }
        }
    }
}
