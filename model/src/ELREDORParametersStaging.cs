using System;
using System.Diagnostics;

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.Reflection;
using Microsoft.Dynamics.Ax.Xpp.Compatibility;
using Microsoft.Dynamics.Ax.Xpp.Compatibility.DataEntityRuntime;
using Microsoft.Dynamics.Framework.Tools.MetaModel.Core;

using Microsoft.Dynamics.ApplicationPlatform.Environment;
using Microsoft.Dynamics.ApplicationPlatform.XppServices.DevIntegration;
using Microsoft.Dynamics.ApplicationPlatform.XppServices.Infrastructure;
using Microsoft.Dynamics.ApplicationPlatform.XppServices.Instrumentation.Proxy;

namespace Dynamics.AX.Application
{	
    
    [System.Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(ELREDORParametersStaging.ELREDORParametersStagingDebuggerProxy))]
    public class ELREDORParametersStaging : Microsoft.Dynamics.Ax.Xpp.Common 
    {
        
        public ELREDORParametersStaging() : 
                base(ELREDORParametersStaging.__k_ELREDORParametersStagingId)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static ELREDORParametersStaging()
        {
            try
            {
                __k_ELREDORParametersStagingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("ELREDORParametersStaging");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("ELREDORParametersStaging");
            	__k_DefinitionGroup_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "DefinitionGroup");
            	__k_ExecutionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "ExecutionId");
            	__k_IsSelected_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "IsSelected");
            	__k_TransferStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "TransferStatus");
            	__k_SalesReservationsTimeFence_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "SalesReservationsTimeFence");
            	__k_SalesReservationsWorkingDays_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "SalesReservationsWorkingDays");
            	__k_SalesReservationsCalendarId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "SalesReservationsCalendarId");
            	__k_TransferReservationsTimeFence_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "TransferReservationsTimeFence");
            	__k_TransferReservationsWorkingDays_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "TransferReservationsWorkingDays");
            	__k_TransferReservationsCalendarId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "TransferReservationsCalendarId");
            	__k_SalesReservationsAllowOverrideTimeFence_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "SalesReservationsAllowOverrideTimeFence");
            	__k_TransferReservationsAllowOverrideTimeFence_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "TransferReservationsAllowOverrideTimeFence");
            	__k_StagingIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(ELREDORParametersStaging.__k_ELREDORParametersStagingId, "StagingIdx");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException(
                        "InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        
        public ELREDORParametersStaging(int _tableBufferId) : base(_tableBufferId)
        {
        }

        
        public ELREDORParametersStaging(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _allFieldsCursor) : base(_allFieldsCursor)
        {
        }

        
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new Dynamics.AX.Application.ELREDORParametersStaging();
        }
  
        public string DefinitionGroup
        {
            get
            {
                return (string)(object)this.Field(ELREDORParametersStaging.__k_DefinitionGroup_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_DefinitionGroup_ID);
            }
        }

        public string ExecutionId
        {
            get
            {
                return (string)(object)this.Field(ELREDORParametersStaging.__k_ExecutionId_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_ExecutionId_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)(object)this.Field(ELREDORParametersStaging.__k_IsSelected_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_IsSelected_ID);
            }
        }

        public Dynamics.AX.Application.DMFTransferStatus TransferStatus
        {
            get
            {
                return (Dynamics.AX.Application.DMFTransferStatus)(object)this.Field(ELREDORParametersStaging.__k_TransferStatus_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_TransferStatus_ID);
            }
        }

        public int SalesReservationsTimeFence
        {
            get
            {
                return (int)(object)this.Field(ELREDORParametersStaging.__k_SalesReservationsTimeFence_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_SalesReservationsTimeFence_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes SalesReservationsWorkingDays
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)(object)this.Field(ELREDORParametersStaging.__k_SalesReservationsWorkingDays_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_SalesReservationsWorkingDays_ID);
            }
        }

        public string SalesReservationsCalendarId
        {
            get
            {
                return (string)(object)this.Field(ELREDORParametersStaging.__k_SalesReservationsCalendarId_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_SalesReservationsCalendarId_ID);
            }
        }

        public int TransferReservationsTimeFence
        {
            get
            {
                return (int)(object)this.Field(ELREDORParametersStaging.__k_TransferReservationsTimeFence_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_TransferReservationsTimeFence_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes TransferReservationsWorkingDays
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)(object)this.Field(ELREDORParametersStaging.__k_TransferReservationsWorkingDays_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_TransferReservationsWorkingDays_ID);
            }
        }

        public string TransferReservationsCalendarId
        {
            get
            {
                return (string)(object)this.Field(ELREDORParametersStaging.__k_TransferReservationsCalendarId_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_TransferReservationsCalendarId_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes SalesReservationsAllowOverrideTimeFence
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)(object)this.Field(ELREDORParametersStaging.__k_SalesReservationsAllowOverrideTimeFence_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_SalesReservationsAllowOverrideTimeFence_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes TransferReservationsAllowOverrideTimeFence
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)(object)this.Field(ELREDORParametersStaging.__k_TransferReservationsAllowOverrideTimeFence_ID);
            }
            set
            {
                this.FieldSet(value, ELREDORParametersStaging.__k_TransferReservationsAllowOverrideTimeFence_ID);
            }
        }
   
        public override int __tablehandle()
        {
            return __k_ELREDORParametersStagingId;
        }

        public new ELREDORParametersStaging orig()
        {
            return ELREDORParametersStaging.asStagingRecord(base.orig());
        }

        public new ELREDORParametersStaging data()
        {
            return ELREDORParametersStaging.asStagingRecord(base.data());
        }

        public new ELREDORParametersStaging data(Microsoft.Dynamics.Ax.Xpp.Common _record)
        {
            return ELREDORParametersStaging.asStagingRecord(base.data(_record));
        }

        private static ELREDORParametersStaging asStagingRecord(Microsoft.Dynamics.Ax.Xpp.Common _record)
        {
            if (_record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (ELREDORParametersStaging)(object)_record.GetMapTable();
            }

            ELREDORParametersStaging emptyRecord = new ELREDORParametersStaging();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORParametersStaging), this);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORParametersStagingId;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SalesReservationsTimeFence_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SalesReservationsWorkingDays_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SalesReservationsCalendarId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferReservationsTimeFence_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferReservationsWorkingDays_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferReservationsCalendarId_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SalesReservationsAllowOverrideTimeFence_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferReservationsAllowOverrideTimeFence_ID;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;
    
        public class ELREDORParametersStagingCoCHelper
        {
            static ELREDORParametersStagingCoCHelper()
            {
            }
        }
        
        public class ELREDORParametersStagingDebuggerProxy
        {
            private ELREDORParametersStaging debuggedObject;

            public ELREDORParametersStagingDebuggerProxy(ELREDORParametersStaging debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            private System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> noYesField(string _fieldName)
            {
                object fieldValue = this.debuggedObject.GetDebuggerDisplay(_fieldName);
                if (fieldValue == null)
                {
                    return null;
                }
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)fieldValue;
            }

            public string DefinitionGroup
            {
                get { return (string)(object)this.debuggedObject.GetDebuggerDisplay("DefinitionGroup"); }
                set { this.debuggedObject.SetNullableFieldValue("DefinitionGroup", value); }
            }

            public string ExecutionId
            {
                get { return (string)(object)this.debuggedObject.GetDebuggerDisplay("ExecutionId"); }
                set { this.debuggedObject.SetNullableFieldValue("ExecutionId", value); }
            }

            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> IsSelected
            {
                get { return this.noYesField("IsSelected"); }
                set { this.debuggedObject.SetNullableFieldValue("IsSelected", value); }
            }

            public System.Nullable<Dynamics.AX.Application.DMFTransferStatus> TransferStatus
            {
                get
                {
                    object fieldValue = this.debuggedObject.GetDebuggerDisplay("TransferStatus");
                    if (fieldValue == null)
                    {
                        return null;
                    }
                    return (Dynamics.AX.Application.DMFTransferStatus)(int)fieldValue;
                }
                set { this.debuggedObject.SetNullableFieldValue("TransferStatus", value); }
            }

            public System.Nullable<int> SalesReservationsTimeFence
            {
                get { return (System.Nullable<int>)(object)this.debuggedObject.GetDebuggerDisplay("SalesReservationsTimeFence"); }
                set { this.debuggedObject.SetNullableFieldValue("SalesReservationsTimeFence", value); }
            }

            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> SalesReservationsWorkingDays
            {
                get { return this.noYesField("SalesReservationsWorkingDays"); }
                set { this.debuggedObject.SetNullableFieldValue("SalesReservationsWorkingDays", value); }
            }

            public string SalesReservationsCalendarId
            {
                get { return (string)(object)this.debuggedObject.GetDebuggerDisplay("SalesReservationsCalendarId"); }
                set { this.debuggedObject.SetNullableFieldValue("SalesReservationsCalendarId", value); }
            }

            public System.Nullable<int> TransferReservationsTimeFence
            {
                get { return (System.Nullable<int>)(object)this.debuggedObject.GetDebuggerDisplay("TransferReservationsTimeFence"); }
                set { this.debuggedObject.SetNullableFieldValue("TransferReservationsTimeFence", value); }
            }

            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> TransferReservationsWorkingDays
            {
                get { return this.noYesField("TransferReservationsWorkingDays"); }
                set { this.debuggedObject.SetNullableFieldValue("TransferReservationsWorkingDays", value); }
            }

            public string TransferReservationsCalendarId
            {
                get { return (string)(object)this.debuggedObject.GetDebuggerDisplay("TransferReservationsCalendarId"); }
                set { this.debuggedObject.SetNullableFieldValue("TransferReservationsCalendarId", value); }
            }

            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> SalesReservationsAllowOverrideTimeFence
            {
                get { return this.noYesField("SalesReservationsAllowOverrideTimeFence"); }
                set { this.debuggedObject.SetNullableFieldValue("SalesReservationsAllowOverrideTimeFence", value); }
            }

            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> TransferReservationsAllowOverrideTimeFence
            {
                get { return this.noYesField("TransferReservationsAllowOverrideTimeFence"); }
                set { this.debuggedObject.SetNullableFieldValue("TransferReservationsAllowOverrideTimeFence", value); }
            }

            public object Base_Fields
            {
                get { return new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject); }
            }

            public object Extension_Fields
            {
                get { return new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject); }
            }
        }
    }
}
