namespace Dynamics.AX.Application
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;

    [Serializable]
    [DebuggerTypeProxy(typeof(ELREDORParametersEntity.ELREDORParametersEntityDebuggerProxy))]
    public class ELREDORParametersEntity : Common
    {
        private const string SourceFile = "xppSource://Source/BRALERIXReservationBatch\\AxDataEntityView_ELREDORParametersEntity.xpp";
        private const string Publisher = "ixsalio";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ELREDORParametersEntityId;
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
        public static readonly int __k_EntityKey_Idx_ID;

        public ELREDORParametersEntity() : base(__k_ELREDORParametersEntityId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static ELREDORParametersEntity()
        {
            try
            {
                __k_ELREDORParametersEntityId = PredefinedFunctions.Tablename2id("ELREDORParametersEntity");
                ReflectionCallHelper.InitializeXppType("ELREDORParametersEntity");
                __k_SalesReservationsTimeFence_ID = PredefinedFunctions.Fieldname2id(__k_ELREDORParametersEntityId, "SalesReservationsTimeFence");
                __k_SalesReservationsWorkingDays_ID = PredefinedFunctions.Fieldname2id(__k_ELREDORParametersEntityId, "SalesReservationsWorkingDays");
                __k_SalesReservationsCalendarId_ID = PredefinedFunctions.Fieldname2id(__k_ELREDORParametersEntityId, "SalesReservationsCalendarId");
                __k_TransferReservationsTimeFence_ID = PredefinedFunctions.Fieldname2id(__k_ELREDORParametersEntityId, "TransferReservationsTimeFence");
                __k_TransferReservationsWorkingDays_ID = PredefinedFunctions.Fieldname2id(__k_ELREDORParametersEntityId, "TransferReservationsWorkingDays");
                __k_TransferReservationsCalendarId_ID = PredefinedFunctions.Fieldname2id(__k_ELREDORParametersEntityId, "TransferReservationsCalendarId");
                __k_SalesReservationsAllowOverrideTimeFence_ID = PredefinedFunctions.Fieldname2id(__k_ELREDORParametersEntityId, "SalesReservationsAllowOverrideTimeFence");
                __k_TransferReservationsAllowOverrideTimeFence_ID = PredefinedFunctions.Fieldname2id(__k_ELREDORParametersEntityId, "TransferReservationsAllowOverrideTimeFence");
                __k_EntityKey_Idx_ID = PredefinedFunctions.Indexname2id(__k_ELREDORParametersEntityId, "EntityKey");
            }
            catch (System.Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public ELREDORParametersEntity(int tableId) : base(tableId)
        {
        }

        public ELREDORParametersEntity(ICursor cursor) : base(cursor)
        {
        }

        public override Common makeRecord()
        {
            return new ELREDORParametersEntity();
        }

        public int SalesReservationsTimeFence
        {
            get { return (int)Field(__k_SalesReservationsTimeFence_ID); }
            set { FieldSet(value, __k_SalesReservationsTimeFence_ID); }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes SalesReservationsWorkingDays
        {
            get { return (Microsoft.Dynamics.Ax.Xpp.NoYes)Field(__k_SalesReservationsWorkingDays_ID); }
            set { FieldSet(value, __k_SalesReservationsWorkingDays_ID); }
        }

        public string SalesReservationsCalendarId
        {
            get { return (string)Field(__k_SalesReservationsCalendarId_ID); }
            set { FieldSet(value, __k_SalesReservationsCalendarId_ID); }
        }

        public int TransferReservationsTimeFence
        {
            get { return (int)Field(__k_TransferReservationsTimeFence_ID); }
            set { FieldSet(value, __k_TransferReservationsTimeFence_ID); }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes TransferReservationsWorkingDays
        {
            get { return (Microsoft.Dynamics.Ax.Xpp.NoYes)Field(__k_TransferReservationsWorkingDays_ID); }
            set { FieldSet(value, __k_TransferReservationsWorkingDays_ID); }
        }

        public string TransferReservationsCalendarId
        {
            get { return (string)Field(__k_TransferReservationsCalendarId_ID); }
            set { FieldSet(value, __k_TransferReservationsCalendarId_ID); }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes SalesReservationsAllowOverrideTimeFence
        {
            get { return (Microsoft.Dynamics.Ax.Xpp.NoYes)Field(__k_SalesReservationsAllowOverrideTimeFence_ID); }
            set { FieldSet(value, __k_SalesReservationsAllowOverrideTimeFence_ID); }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes TransferReservationsAllowOverrideTimeFence
        {
            get { return (Microsoft.Dynamics.Ax.Xpp.NoYes)Field(__k_TransferReservationsAllowOverrideTimeFence_ID); }
            set { FieldSet(value, __k_TransferReservationsAllowOverrideTimeFence_ID); }
        }

        public override int __tablehandle()
        {
            return __k_ELREDORParametersEntityId;
        }

        public new ELREDORParametersEntity orig()
        {
            return fromRecord(base.orig());
        }

        public new ELREDORParametersEntity data()
        {
            return fromRecord(base.data());
        }

        public new ELREDORParametersEntity data(Common source)
        {
            return fromRecord(base.data(source));
        }

        private static ELREDORParametersEntity fromRecord(Common record)
        {
            if (record.GetType() != typeof(Common))
            {
                return (ELREDORParametersEntity)record.GetMapTable();
            }
            ELREDORParametersEntity entity = new ELREDORParametersEntity();
            entity.SetNullCursor();
            return entity;
        }

        public override void __doInsert()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = enterMethod("__doInsert", 13u);
                trackFieldExternallySet(false);
                persist(DataEntityDatabaseOperation.Insert);
            }
            finally
            {
                leaveMethod("__doInsert", 13u, scopeEntered);
            }
        }

        public override void __doUpdate()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = enterMethod("__doUpdate", 26u);
                trackFieldExternallySet(false);
                persist(DataEntityDatabaseOperation.Update);
            }
            finally
            {
                leaveMethod("__doUpdate", 26u, scopeEntered);
            }
        }

        public override void __doDelete()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = enterMethod("__doDelete", 36u);
                persist(DataEntityDatabaseOperation.Delete);
            }
            finally
            {
                leaveMethod("__doDelete", 36u, scopeEntered);
            }
        }

        private void persist(DataEntityDatabaseOperation operation)
        {
            DataEntityPersister persister = (DataEntityPersister)new __Persister__().VerifyKernelClass();
            DataEntityRuntimeContext context = (DataEntityRuntimeContext)new DataEntityRuntimeContext(operation, this, persister).VerifyKernelClass();
            context.setCustomProperty("__HasDimensionDataSources__", false);
            context.setCustomProperty("__NeedsCountryRegionCode__", true);
            persistEntity(context);
        }

        protected override string getDataEntityWritableDataSourceIds()
        {
            bool scopeEntered = false;
            try
            {
                scopeEntered = enterMethod("getDataEntityWritableDataSourceIds", 41u);
                return "1";
            }
            finally
            {
                leaveMethod("getDataEntityWritableDataSourceIds", 41u, scopeEntered);
            }
        }

        private static bool enterMethod(string methodName, uint line)
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.ELREDORParametersEntity::" + methodName, line);
            return ManagedSessionState.EnterPublisherScope("table:ELREDORParametersEntity." + methodName, 1, Publisher);
        }

        private static void leaveMethod(string methodName, uint line, bool scopeEntered)
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.ELREDORParametersEntity::" + methodName, line);
            if (scopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("table:ELREDORParametersEntity." + methodName, 1, Publisher);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORParametersEntity), this); }
        }

        private class __Persister__ : SysDataEntityPersister
        {
            private const string PersisterSourceFile = "xppSource://Source/GeneratedXppSource/BRALERIXReservationBatch/bin/GeneratedXppSource/DataEntityView_ELREDORParametersEntity+__Persister__.xpp";
            private const string DataSourceName = "ELREDORParameters";

            private static readonly string[] FieldNames =
            {
                "SalesReservationsTimeFence",
                "SalesReservationsWorkingDays",
                "SalesReservationsCalendarId",
                "TransferReservationsTimeFence",
                "TransferReservationsWorkingDays",
                "TransferReservationsCalendarId",
                "SalesReservationsAllowOverrideTimeFence",
                "TransferReservationsAllowOverrideTimeFence"
            };

            private static readonly int[] EntityFieldIds =
            {
                ELREDORParametersEntity.__k_SalesReservationsTimeFence_ID,
                ELREDORParametersEntity.__k_SalesReservationsWorkingDays_ID,
                ELREDORParametersEntity.__k_SalesReservationsCalendarId_ID,
                ELREDORParametersEntity.__k_TransferReservationsTimeFence_ID,
                ELREDORParametersEntity.__k_TransferReservationsWorkingDays_ID,
                ELREDORParametersEntity.__k_TransferReservationsCalendarId_ID,
                ELREDORParametersEntity.__k_SalesReservationsAllowOverrideTimeFence_ID,
                ELREDORParametersEntity.__k_TransferReservationsAllowOverrideTimeFence_ID
            };

            private static readonly int[] TableFieldIds =
            {
                ELREDORParameters.__k_SalesReservationsTimeFence_ID,
                ELREDORParameters.__k_SalesReservationsWorkingDays_ID,
                ELREDORParameters.__k_SalesReservationsCalendarId_ID,
                ELREDORParameters.__k_TransferReservationsTimeFence_ID,
                ELREDORParameters.__k_TransferReservationsWorkingDays_ID,
                ELREDORParameters.__k_TransferReservationsCalendarId_ID,
                ELREDORParameters.__k_SalesReservationsAllowOverrideTimeFence_ID,
                ELREDORParameters.__k_TransferReservationsAllowOverrideTimeFence_ID
            };

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static readonly int __k___Persister__Id;

            public ELREDORParameters m_ELREDORParameters;

            public __Persister__()
            {
                __InitFields();
            }

            private void __InitFields()
            {
                m_ELREDORParameters = new ELREDORParameters();
            }

            protected override void mapEntityToDataSources(DataEntityRuntimeContext _entityCtx)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("mapEntityToDataSources", 19u);
                    validateFieldFailed = false;
                    mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName(DataSourceName));
                    mapEntityToDataSourcesExtensions(_entityCtx);
                    if (validateFieldFailed)
                    {
                        throw XppExceptions.Throw(18);
                    }
                }
                finally
                {
                    leaveMethod("mapEntityToDataSources", 19u, scopeEntered);
                }
            }

            protected override bool saveDataSources(DataEntityRuntimeContext _entityCtx)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("saveDataSources", 45u);
                    if (!preSaveDataSource(_entityCtx, DataSourceName))
                    {
                        return false;
                    }
                    DataEntityDataSourceRuntimeContext dataSourceCtx = _entityCtx.getRuntimeContextByName(DataSourceName);
                    foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
                    if (!saveDataSource(_entityCtx, dataSourceCtx))
                    {
                        return false;
                    }
                    postSaveDataSource();
                    preSaveDataSource(_entityCtx, "");
                    return true;
                }
                finally
                {
                    leaveMethod("saveDataSources", 45u, scopeEntered);
                }
            }

            protected override bool deleteDataSources(DataEntityRuntimeContext _entityCtx)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("deleteDataSources", 69u);
                    if (!preSaveDataSource(_entityCtx, DataSourceName))
                    {
                        return false;
                    }
                    DataEntityDataSourceRuntimeContext dataSourceCtx = _entityCtx.getRuntimeContextByName(DataSourceName);
                    if (!saveDataSource(_entityCtx, dataSourceCtx))
                    {
                        return false;
                    }
                    postSaveDataSource();
                    preSaveDataSource(_entityCtx, "");
                    return true;
                }
                finally
                {
                    leaveMethod("deleteDataSources", 69u, scopeEntered);
                }
            }

            private void mapToDataSource_DS1(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx, ELREDORParameters _elreDorParameters, ELREDORParametersEntity _elreDorParametersEntity)
            {
                try
                {
                    traceEnter("mapToDataSource_DS1", 83u);
                    for (int i = 0; i < EntityFieldIds.Length; i++)
                    {
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _elreDorParametersEntity, EntityFieldIds[i], _elreDorParameters, TableFieldIds[i], 1);
                    }
                    mapToDataSourceExtensions(_dataSourceCtx, _elreDorParameters, _elreDorParametersEntity);
                    _elreDorParameters.trackFieldExternallySet(false);
                }
                finally
                {
                    traceExit("mapToDataSource_DS1", 83u);
                }
            }

            protected override void doMapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("doMapEntityToDataSource", 95u);
                    if (_dataSourceCtx.id() == 1)
                    {
                        ELREDORParameters parameters = asParameters(_dataSourceCtx.getBuffer());
                        ELREDORParametersEntity entity = asEntity(_entityCtx.getEntityRecord());
                        mapToDataSource_DS1(_entityCtx, _dataSourceCtx, parameters, entity);
                    }
                    else
                    {
                        doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                    }
                }
                finally
                {
                    leaveMethod("doMapEntityToDataSource", 95u, scopeEntered);
                }
            }

            private void mapFromDataSource_DS1(DataEntityDataSourceRuntimeContext _dataSourceCtx, ELREDORParameters _elreDorParameters, ELREDORParametersEntity _elreDorParametersEntity)
            {
                try
                {
                    traceEnter("mapFromDataSource_DS1", 109u);
                    for (int i = 0; i < EntityFieldIds.Length; i++)
                    {
                        mapDataSourceFieldToEntityField(_elreDorParameters, TableFieldIds[i], _elreDorParametersEntity, EntityFieldIds[i], false);
                    }
                    mapFromDataSourceExtensions(_dataSourceCtx, _elreDorParameters, _elreDorParametersEntity);
                    _elreDorParametersEntity.fromViewDataSource(_dataSourceCtx.id(), _elreDorParameters);
                }
                finally
                {
                    traceExit("mapFromDataSource_DS1", 109u);
                }
            }

            protected override void doMapDataSourceToEntity(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("doMapDataSourceToEntity", 121u);
                    if (_dataSourceCtx.id() == 1)
                    {
                        ELREDORParameters parameters = asParameters(_dataSourceCtx.getBuffer());
                        ELREDORParametersEntity entity = asEntity(_entityCtx.getEntityRecord());
                        mapFromDataSource_DS1(_dataSourceCtx, parameters, entity);
                    }
                    else
                    {
                        doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                    }
                }
                finally
                {
                    leaveMethod("doMapDataSourceToEntity", 121u, scopeEntered);
                }
            }

            protected override Common doFindDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("doFindDataSource", 135u);
                    if (_dataSourceCtx.id() == 1)
                    {
                        ELREDORParametersEntity entity = asEntity(_entityCtx.getEntityRecord());
                        ELREDORParameters parameters = asParameters(_dataSourceCtx.getBuffer());
                        return LookForUniqueKeyMatch_DS1(entity, parameters);
                    }
                    return doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    leaveMethod("doFindDataSource", 135u, scopeEntered);
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [OptionalParameterGeneratedMethod]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1(ELREDORParametersEntity _elreDorParametersEntity, string disabledConfigKey = null, bool useDefaultDisabledConfigKey = true)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("isAnyMappedDataSourceFieldSet_DS1", 173u);
                    if (useDefaultDisabledConfigKey)
                    {
                        disabledConfigKey = null;
                    }
                    foreach (int fieldId in EntityFieldIds)
                    {
                        if (_elreDorParametersEntity.isFieldSet(fieldId))
                        {
                            return true;
                        }
                    }
                    return isAnyMappedDataSourceExtensionFieldSet(_elreDorParametersEntity, DataSourceName, disabledConfigKey);
                }
                finally
                {
                    leaveMethod("isAnyMappedDataSourceFieldSet_DS1", 173u, scopeEntered);
                }
            }

            protected override bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("isAnyMappedDataSourceFieldSet", 187u);
                    if (_dataSourceCtx.id() == 1)
                    {
                        return isAnyMappedDataSourceFieldSet_DS1(asEntity(_entityCtx.getEntityRecord()));
                    }
                    return isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    leaveMethod("isAnyMappedDataSourceFieldSet", 187u, scopeEntered);
                }
            }

            private bool validateDataSource_DS1(DataEntityRuntimeContext _entityCtx, ELREDORParametersEntity _elreDorParametersEntity, DataEntityDataSourceRuntimeContext _dataSourceCtx, ELREDORParameters _elreDorParameters)
            {
                try
                {
                    traceEnter("validateDataSource_DS1", 201u);
                    bool isValid = true;
                    for (int i = 0; i < EntityFieldIds.Length; i++)
                    {
                        if (!validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", (object[])ContainerHelper.connull, _elreDorParametersEntity, EntityFieldIds[i], "ELREDORParametersEntity." + FieldNames[i], _elreDorParameters, TableFieldIds[i], false, false, true, 1))
                        {
                            isValid = false;
                        }
                    }
                    if (!validateDataSourceExtensions(_entityCtx, _elreDorParametersEntity, _dataSourceCtx, _elreDorParameters))
                    {
                        isValid = false;
                    }
                    return isValid;
                }
                finally
                {
                    traceExit("validateDataSource_DS1", 201u);
                }
            }

            protected override bool validateDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("validateDataSource", 215u);
                    if (_dataSourceCtx.id() == 1)
                    {
                        ELREDORParametersEntity entity = asEntity(_entityCtx.getEntityRecord());
                        ELREDORParameters parameters = asParameters(_dataSourceCtx.getBuffer());
                        return validateDataSource_DS1(_entityCtx, entity, _dataSourceCtx, parameters);
                    }
                    return validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    leaveMethod("validateDataSource", 215u, scopeEntered);
                }
            }

            private void mapToMatchingRecord_DS1(DataEntityDataSourceRuntimeContext _dataSourceCtx, ELREDORParameters _elreDorParameters, ELREDORParameters _matchingRecord)
            {
                try
                {
                    traceEnter("mapToMatchingRecord_DS1", 228u);
                    foreach (int fieldId in TableFieldIds)
                    {
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _elreDorParameters, fieldId, _matchingRecord, fieldId, 1);
                    }
                    mapToMatchingRecordExtensions(_dataSourceCtx, "ELREDORParametersEntity", _elreDorParameters, _matchingRecord);
                }
                finally
                {
                    traceExit("mapToMatchingRecord_DS1", 228u);
                }
            }

            protected override void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _matchingRecord)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("mapDataSourceToMatchingRecord", 240u);
                    if (_dataSourceCtx.id() == 1)
                    {
                        ELREDORParameters parameters = asParameters(_dataSourceCtx.getBuffer());
                        ELREDORParameters matchingRecord = _matchingRecord.GetType() != typeof(Common)
                            ? (ELREDORParameters)_matchingRecord.GetMapTable()
                            : asParameters(null);
                        mapToMatchingRecord_DS1(_dataSourceCtx, parameters, matchingRecord);
                    }
                    else
                    {
                        mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                    }
                }
                finally
                {
                    leaveMethod("mapDataSourceToMatchingRecord", 240u, scopeEntered);
                }
            }

            protected override void validateConfigurationKeys(DataEntityRuntimeContext _entityCtx)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("validateConfigurationKeys", 249u);
                    if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("ELREDOR")))
                    {
                        string message = LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled");
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(message, new object[] { "ELREDOR" })));
                    }
                }
                finally
                {
                    leaveMethod("validateConfigurationKeys", 249u, scopeEntered);
                }
            }

            protected override void initializeDataSources(DataEntityRuntimeContext _entityCtx)
            {
                bool scopeEntered = false;
                try
                {
                    scopeEntered = enterMethod("initializeDataSources", 254u);
                    initializeDataSource(_entityCtx, DataSourceName, m_ELREDORParameters, getDataSourceId(DataSourceName), getDataSourceRuntimeId(DataSourceName), false, false, false, false, false);
                    initializeDataSourcesExtensions(_entityCtx);
                }
                finally
                {
                    leaveMethod("initializeDataSources", 254u, scopeEntered);
                }
            }

            private ELREDORParameters LookForUniqueKeyMatch_DS1(ELREDORParametersEntity _elreDorParametersEntity, ELREDORParameters _elreDorParameters)
            {
                try
                {
                    traceEnter("LookForUniqueKeyMatch_DS1", 273u);
                    ELREDORParameters match = new ELREDORParameters();
                    match.SetNullCursor();
                    match.Find(match.__tablehandle());
                    match.ForUpdate();
                    match.FirstOnly();
                    PredefinedFunctions.Where(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(match, PredefinedFunctions.Fieldname2id(match.__tablehandle(), "RecId")),
                            new valueNode(_elreDorParameters.RecId),
                            18),
                        match);
                    match.EndFind();
                    return match;
                }
                finally
                {
                    traceExit("LookForUniqueKeyMatch_DS1", 273u);
                }
            }

            private static ELREDORParameters asParameters(Common buffer)
            {
                if (buffer != null && buffer.GetType() != typeof(Common))
                {
                    return (ELREDORParameters)buffer.GetMapTable();
                }
                ELREDORParameters parameters = new ELREDORParameters();
                parameters.SetNullCursor();
                return parameters;
            }

            private static ELREDORParametersEntity asEntity(Common record)
            {
                if (record != null && record.GetType() != typeof(Common))
                {
                    return (ELREDORParametersEntity)record.GetMapTable();
                }
                ELREDORParametersEntity entity = new ELREDORParametersEntity();
                entity.SetNullCursor();
                return entity;
            }

            private static void traceEnter(string methodName, uint line)
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(PersisterSourceFile, "Dynamics.AX.Application.ELREDORParametersEntity+__Persister__::" + methodName, line);
            }

            private static void traceExit(string methodName, uint line)
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(PersisterSourceFile, "Dynamics.AX.Application.ELREDORParametersEntity+__Persister__::" + methodName, line);
            }

            private static bool enterMethod(string methodName, uint line)
            {
                traceEnter(methodName, line);
                return ManagedSessionState.EnterPublisherScope("class:__Persister__." + methodName, 1, Publisher);
            }

            private static void leaveMethod(string methodName, uint line, bool scopeEntered)
            {
                traceExit(methodName, line);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:__Persister__." + methodName, 1, Publisher);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(ELREDORParametersEntity.__Persister__), this); }
            }
        }

        public class ELREDORParametersEntityCoCHelper
        {
        }

        public class ELREDORParametersEntityDebuggerProxy
        {
            private ELREDORParametersEntity debuggedObject;

            public ELREDORParametersEntityDebuggerProxy(ELREDORParametersEntity debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public int? SalesReservationsTimeFence
            {
                get { return (int?)debuggedObject.GetDebuggerDisplay("SalesReservationsTimeFence"); }
                set { debuggedObject.SetNullableFieldValue("SalesReservationsTimeFence", value); }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? SalesReservationsWorkingDays
            {
                get { return noYesValue("SalesReservationsWorkingDays"); }
                set { debuggedObject.SetNullableFieldValue("SalesReservationsWorkingDays", value); }
            }

            public string SalesReservationsCalendarId
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("SalesReservationsCalendarId"); }
                set { debuggedObject.SetNullableFieldValue("SalesReservationsCalendarId", value); }
            }

            public int? TransferReservationsTimeFence
            {
                get { return (int?)debuggedObject.GetDebuggerDisplay("TransferReservationsTimeFence"); }
                set { debuggedObject.SetNullableFieldValue("TransferReservationsTimeFence", value); }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? TransferReservationsWorkingDays
            {
                get { return noYesValue("TransferReservationsWorkingDays"); }
                set { debuggedObject.SetNullableFieldValue("TransferReservationsWorkingDays", value); }
            }

            public string TransferReservationsCalendarId
            {
                get { return (string)debuggedObject.GetDebuggerDisplay("TransferReservationsCalendarId"); }
                set { debuggedObject.SetNullableFieldValue("TransferReservationsCalendarId", value); }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? SalesReservationsAllowOverrideTimeFence
            {
                get { return noYesValue("SalesReservationsAllowOverrideTimeFence"); }
                set { debuggedObject.SetNullableFieldValue("SalesReservationsAllowOverrideTimeFence", value); }
            }

            public Microsoft.Dynamics.Ax.Xpp.NoYes? TransferReservationsAllowOverrideTimeFence
            {
                get { return noYesValue("TransferReservationsAllowOverrideTimeFence"); }
                set { debuggedObject.SetNullableFieldValue("TransferReservationsAllowOverrideTimeFence", value); }
            }

            public object Base_Fields
            {
                get { return new TableSystemFields(debuggedObject); }
            }

            public object Extension_Fields
            {
                get { return new TableExtensionFields(debuggedObject); }
            }

            private Microsoft.Dynamics.Ax.Xpp.NoYes? noYesValue(string fieldName)
            {
                object value = debuggedObject.GetDebuggerDisplay(fieldName);
                if (value == null)
                {
                    return null;
                }
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)value;
            }
        }
    }
}
