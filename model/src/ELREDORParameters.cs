namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    [Serializable, CompilerType(CompilerElementType.Table), DebuggerTypeProxy(typeof(ELREDORParameters.ELREDORParametersDebuggerProxy))]
    public class ELREDORParameters : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORParametersId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SalesReservationsTimeFence_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SalesReservationsWorkingDays_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SalesReservationsCalendarId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferReservationsTimeFence_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferReservationsWorkingDays_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferReservationsCalendarId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SalesReservationsAllowOverrideTimeFence_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferReservationsAllowOverrideTimeFence_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __loopStateDictionary;
        public static XppPrePostDelegate dlwreservationbatch_Post_find;
        public static XppPrePostDelegate dlwreservationbatch_Pre_find;

        public ELREDORParameters() : 
                base(__k_ELREDORParametersId)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORParameters()
        {
            try
            {
                __k_ELREDORParametersId = PredefinedFunctions.Tablename2id("ELREDORParameters");
                ReflectionCallHelper.InitializeXppType("ELREDORParameters");
                __k_SalesReservationsTimeFence_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_ELREDORParametersId, "SalesReservationsTimeFence");
                __k_SalesReservationsWorkingDays_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_ELREDORParametersId, "SalesReservationsWorkingDays");
                __k_SalesReservationsCalendarId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_ELREDORParametersId, "SalesReservationsCalendarId");
                __k_TransferReservationsTimeFence_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_ELREDORParametersId, "TransferReservationsTimeFence");
                __k_TransferReservationsWorkingDays_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_ELREDORParametersId, "TransferReservationsWorkingDays");
                __k_TransferReservationsCalendarId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_ELREDORParametersId, "TransferReservationsCalendarId");
                __k_SalesReservationsAllowOverrideTimeFence_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_ELREDORParametersId, "SalesReservationsAllowOverrideTimeFence");
                __k_TransferReservationsAllowOverrideTimeFence_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_ELREDORParametersId, "TransferReservationsAllowOverrideTimeFence");
            }
            #region Catch
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
                
            }
            #endregion
        }
        #region Part for Instance Creation

        public ELREDORParameters(int AXid) : 
                base(AXid)
        {
        }
        
        public ELREDORParameters(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : 
                base(cursor)
        {
        }
        
        public override Common makeRecord()
        {
            return new ELREDORParameters();
        }
        #endregion

        public int SalesReservationsTimeFence
        {
            get
            {
                return (int)this.Field(__k_SalesReservationsTimeFence_ID);
            }
            set
            {
                this.FieldSet(value, __k_SalesReservationsTimeFence_ID);
            }
        }

        public NoYes SalesReservationsWorkingDays
        {
            get
            {
                return ((NoYes)this.Field(__k_SalesReservationsWorkingDays_ID));
            }
            set
            {
                this.FieldSet(value, __k_SalesReservationsWorkingDays_ID);
            }
        }

        public string SalesReservationsCalendarId
        {
            get
            {
                return (string)this.Field(__k_SalesReservationsCalendarId_ID);
            }
            set
            {
                this.FieldSet(value, __k_SalesReservationsCalendarId_ID);
            }
        }

        public int TransferReservationsTimeFence
        {
            get
            {
                return (int)this.Field(__k_TransferReservationsTimeFence_ID);
            }
            set
            {
                this.FieldSet(value, __k_TransferReservationsTimeFence_ID);
            }
        }

        public NoYes TransferReservationsWorkingDays
        {
            get
            {
                return ((NoYes)this.Field(__k_TransferReservationsWorkingDays_ID));
            }
            set
            {
                this.FieldSet(value, __k_TransferReservationsWorkingDays_ID);
            }
        }

        public string TransferReservationsCalendarId
        {
            get
            {
                return (string)this.Field(__k_TransferReservationsCalendarId_ID);
            }
            set
            {
                this.FieldSet(value, __k_TransferReservationsCalendarId_ID);
            }
        }

        public NoYes SalesReservationsAllowOverrideTimeFence
        {
            get
            {
                return ((NoYes)this.Field(__k_SalesReservationsAllowOverrideTimeFence_ID));
            }
            set
            {
                this.FieldSet(value, __k_SalesReservationsAllowOverrideTimeFence_ID);
            }
        }

        public NoYes TransferReservationsAllowOverrideTimeFence
        {
            get
            {
                return ((NoYes)this.Field(__k_TransferReservationsAllowOverrideTimeFence_ID));
            }
            set
            {
                this.FieldSet(value, __k_TransferReservationsAllowOverrideTimeFence_ID);
            }
        }

        /// <summary>
        /// The method returns the Id of the table associated with the current record
        /// </summary>
        /// <returns>The table-Id value</returns>
        public override int __tablehandle()
        {
            return __k_ELREDORParametersId;
        }

        public ELREDORParameters orig()
        {
            Common tmpOrig = base.orig();
            ELREDORParameters newTable;
            Type type = tmpOrig.GetType();
            if (type != typeof(Common))
            {
                newTable = (ELREDORParameters) tmpOrig.GetMapTable();
            }
            else
            {
                newTable = new ELREDORParameters();
                newTable.SetNullCursor();
            }
            return newTable;
        }

        public ELREDORParameters data()
        {
            Common tmpData = base.data();
            ELREDORParameters newTable;
            Type type = tmpData.GetType();
            if (type != typeof(Common))
            {
                newTable = (ELREDORParameters) tmpData.GetMapTable();
            }
            else
            {
                newTable = new ELREDORParameters();
                newTable.SetNullCursor();
            }
            return newTable;
        }

        public ELREDORParameters data(Common _record)
        {
            Common tmpData = base.data(_record);
            ELREDORParameters newTable;
            Type type = tmpData.GetType();
            if (type != typeof(Common))
            {
                newTable = (ELREDORParameters) tmpData.GetMapTable();
            }
            else
            {
                newTable = new ELREDORParameters();
                newTable.SetNullCursor();
            }
            return newTable;
        }

        [DebuggerHidden]
        public static ELREDORParameters find()
        {
            if (ELREDORParametersCoCHelper.findList.Count > 0)
            {
                try
                {
                    if (findCoCStack == null)
                    {
                        findCoCStack = new Stack<int>();
                    }
                    findCoCStack.Push(0);
                    return ELREDORParametersCoCHelper.nextFind(null);
                }
                finally
                {
                    findCoCStack.Pop();
                    if (findCoCStack.Count <= 0)
                    {
                        findCoCStack = null;
                    }
                }
            }
            else
            {
                return findCore();
            }
        }

        public static ELREDORParameters findCore()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs eventArgs = default;
            bool popPublisherScope = false;
            ELREDORParameters ELREDORPar;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXReservationBatch\\AxTable_ELREDORParameters.xpp", "Dynamics.AX.Application.ELREDORParameters::find", 24u);
                popPublisherScope = ManagedSessionState.EnterPublisherScope("table:ELREDORParameters.find", 1, "ixsalio");
                if ((dlwreservationbatch_Post_find != null) || (dlwreservationbatch_Pre_find != null))
                {
                    eventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (dlwreservationbatch_Pre_find != null)
                    {
                        dlwreservationbatch_Pre_find(eventArgs);
                    }
                }
                ELREDORParameters defaultTable = new ELREDORParameters();
                defaultTable.Find(defaultTable.__tablehandle());
                defaultTable.FirstOnly();
                defaultTable.EndFind();
                if (!TrueFalseHelper.TrueFalse(defaultTable))
                {
                    ELREDORPar = defaultTable;
                    ELREDORPar.Insert();
                }
                ELREDORPar = defaultTable;
                if (dlwreservationbatch_Post_find != null)
                {
                    eventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(ELREDORPar);
                    dlwreservationbatch_Post_find(eventArgs);
                    Common returnValue = CastHelper.ObjectToCommon(eventArgs.getReturnValue()) as Common;
                    if (returnValue != null && returnValue.GetType() != typeof(Common))
                    {
                        ELREDORPar = (ELREDORParameters) returnValue.GetMapTable();
                    }
                    else
                    {
                        ELREDORPar = new ELREDORParameters();
                        ELREDORPar.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXReservationBatch\\AxTable_ELREDORParameters.xpp", "Dynamics.AX.Application.ELREDORParameters::find", 24u);
                if (popPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:ELREDORParameters.find", 1, "ixsalio");
                }
            }
            return ELREDORPar;
        }

        private Stack<int> __getLoopStateStack(string identifier)
        {
    
            if (__loopStateDictionary == null)
            {
                __loopStateDictionary = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (__loopStateDictionary.TryGetValue(identifier, out stack))
            {
                return stack;
            }
            else
            {
                stack = new Stack<int>();
                __loopStateDictionary.Add(identifier, stack);
            }
            return stack;
        }

        private void __removeLoopStateStack(string identifier)
        {
    
        __loopStateDictionary.Remove(identifier);
        }

        public static Stack<int> findCoCStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)typeof(ELREDORParameters).TypeHandle.Value), 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(((long)typeof(ELREDORParameters).TypeHandle.Value), 1), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORParameters), this);
            }
        }

        public class ELREDORParametersCoCHelper
        {
            public static List<FindDelegate> findList;
            static ELREDORParametersCoCHelper()
            {
            findList = new List<FindDelegate>(4);
            }
            
            [DebuggerHidden]
            public static ELREDORParameters nextFind(ELREDORParameters instance)
            {
                Stack<int> stack = ELREDORParameters.findCoCStack;
                if ((((stack != null) && (findList != null)) && (stack.Count != 0)) && (stack.Peek() < findList.Count))
                {
                    int index = stack.Peek();
                    FindDelegate next = findList[index];
                    stack.Pop();
                    stack.Push(index + 1);
                    return next();
                }
                else
                {
                    return ELREDORParameters.findCore();
                }
            }
        }

        public class ELREDORParametersDebuggerProxy
        {
            private ELREDORParameters debuggedObject;

            public ELREDORParametersDebuggerProxy(ELREDORParameters debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            #region TableFields
            public int? SalesReservationsTimeFence
            {
                get
                {
                    return (int?)debuggedObject.GetDebuggerDisplay("SalesReservationsTimeFence");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("SalesReservationsTimeFence", value);
                }
            }
            public NoYes? SalesReservationsWorkingDays
            {
                get
                {
                    object temp = debuggedObject.GetDebuggerDisplay("SalesReservationsWorkingDays");
                    return (temp != null) ? (NoYes)(int)temp : (NoYes?)null;
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("SalesReservationsWorkingDays", value);
                }
            }
            public string SalesReservationsCalendarId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("SalesReservationsCalendarId");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("SalesReservationsCalendarId", value);
                }
            }
            public int? TransferReservationsTimeFence
            {
                get
                {
                    return (int?)debuggedObject.GetDebuggerDisplay("TransferReservationsTimeFence");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("TransferReservationsTimeFence", value);
                }
            }
            public NoYes? TransferReservationsWorkingDays
            {
                get
                {
                    object temp = debuggedObject.GetDebuggerDisplay("TransferReservationsWorkingDays");
                    return (temp != null) ? (NoYes)(int)temp : (NoYes?)null;
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("TransferReservationsWorkingDays", value);
                }
            }
            public string TransferReservationsCalendarId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("TransferReservationsCalendarId");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("TransferReservationsCalendarId", value);
                }
            }
            public NoYes? SalesReservationsAllowOverrideTimeFence
            {
                get
                {
                    object temp = debuggedObject.GetDebuggerDisplay("SalesReservationsAllowOverrideTimeFence");
                    return (temp != null) ? (NoYes)(int)temp : (NoYes?)null;
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("SalesReservationsAllowOverrideTimeFence", value);
                }
            }
            public NoYes? TransferReservationsAllowOverrideTimeFence
            {
                get
                {
                    object temp = debuggedObject.GetDebuggerDisplay("TransferReservationsAllowOverrideTimeFence");
                    return (temp != null) ? (NoYes)(int)temp : (NoYes?)null;
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("TransferReservationsAllowOverrideTimeFence", value);
                }
            }
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields temp = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                    return temp;
                }
            }
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields temp = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                    return temp;
                }
            }
            #endregion

        }

        public delegate ELREDORParameters FindDelegate();
    }
}
