// Stand-in for the ERP application platform: the data entity runtime (persister and runtime contexts).
// An entity insert/update/delete runs the persister: configuration keys, data sources, mapping, save.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp.Compatibility.DataEntityRuntime { internal class Marker { } }

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum DataEntityDatabaseOperation { None = 0, Insert = 1, Update = 2, Delete = 3 }

    public class DataEntityDataSourceRuntimeContext : XppObjectBase
    {
        private readonly int idValue;
        private readonly Common buffer;
        private readonly DataEntityDatabaseOperation operation;
        public readonly string Name;
        public DataEntityDataSourceRuntimeContext(int id, string name, Common buffer, DataEntityDatabaseOperation operation) { idValue = id; Name = name; this.buffer = buffer; this.operation = operation; }
        public int id() => idValue;
        public Common getBuffer() => buffer;
        public DataEntityDatabaseOperation getDatabaseOperation() => operation;
    }

    public class DataEntityRuntimeContext : XppObjectBase
    {
        public readonly DataEntityDatabaseOperation Operation;
        private readonly Common entity;
        public readonly DataEntityPersister Persister;
        internal readonly List<DataEntityDataSourceRuntimeContext> DataSources = new List<DataEntityDataSourceRuntimeContext>();
        public DataEntityRuntimeContext(DataEntityDatabaseOperation operation, Common entity, DataEntityPersister persister) { Operation = operation; this.entity = entity; Persister = persister; }
        public Common getEntityRecord() => entity;
        public DataEntityDataSourceRuntimeContext getRuntimeContextByName(string name) => DataSources.FirstOrDefault(d => d.Name == name);
        /// <summary>
        /// The value is dropped in this stub; on the platform a custom property set on the context
        /// can be read back from it later.
        /// </summary>
        public void setCustomProperty(string name, object value) { }
    }

    public abstract class DataEntityPersister : XppObjectBase
    {
        protected virtual void validateConfigurationKeys(DataEntityRuntimeContext ctx) { }
        protected virtual void initializeDataSources(DataEntityRuntimeContext ctx) { }
        protected virtual void mapEntityToDataSources(DataEntityRuntimeContext ctx) { }
        protected virtual bool saveDataSources(DataEntityRuntimeContext ctx) => true;
        protected virtual bool deleteDataSources(DataEntityRuntimeContext ctx) => true;
        protected virtual void doMapEntityToDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected virtual void doMapDataSourceToEntity(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected virtual Common doFindDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => null;
        protected virtual bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => false;
        protected virtual bool validateDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => true;
        protected virtual void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext ds, Common matchingRecord) { }

        /// <summary>Writes the entity record to its data sources; an update first finds the record it changes.</summary>
        internal void Persist(DataEntityRuntimeContext ctx)
        {
            validateConfigurationKeys(ctx);
            initializeDataSources(ctx);
            if (ctx.Operation != DataEntityDatabaseOperation.Insert)
                foreach (var ds in ctx.DataSources)
                {
                    ds.getBuffer().RecId = ctx.getEntityRecord().RecId;
                    var found = doFindDataSource(ctx, ds);
                    if (found == null || found.RecId == 0) throw new XppException("The record to " + ctx.Operation.ToString().ToLower() + " was not found in " + ds.Name + ".");
                    ds.getBuffer().data(found);
                }
            if (ctx.Operation == DataEntityDatabaseOperation.Delete) { deleteDataSources(ctx); return; }
            mapEntityToDataSources(ctx);
            if (!saveDataSources(ctx)) throw new XppException("The data entity could not be saved.");
        }

        /// <summary>Fills the entity record from its data source buffers (an export reads it so).</summary>
        public void ReadEntity(DataEntityRuntimeContext ctx, Common dataSourceRecord)
        {
            initializeDataSources(ctx);
            foreach (var ds in ctx.DataSources) { ds.getBuffer().data(dataSourceRecord); doMapDataSourceToEntity(ctx, ds); }
        }
    }

    public class SysDataEntityPersister : DataEntityPersister
    {
        protected bool validateFieldFailed;
        protected void mapEntityToDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => doMapEntityToDataSource(ctx, ds);
        protected void mapEntityToDataSourcesExtensions(DataEntityRuntimeContext ctx) { }
        protected bool preSaveDataSource(DataEntityRuntimeContext ctx, string name) => true;
        protected void foreignKeyPropagationExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected bool saveDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds)
        {
            if (!validateDataSource(ctx, ds)) return false;
            var buffer = ds.getBuffer();
            switch (ctx.Operation)
            {
                case DataEntityDatabaseOperation.Insert: buffer.Insert(); break;
                case DataEntityDatabaseOperation.Update: buffer.Update(); break;
                case DataEntityDatabaseOperation.Delete: buffer.Delete(); break;
            }
            return true;
        }
        protected void postSaveDataSource() { }
        protected void mapEntityFieldToDataSourceField(DataEntityDatabaseOperation op, Common entity, int entityFieldId, Common table, int tableFieldId, int mode)
        {
            if (entity.isFieldSet(entityFieldId)) table.FieldSet(entity.Field(entityFieldId), tableFieldId);
        }
        protected void mapToDataSourceExtensions(DataEntityDataSourceRuntimeContext ds, Common table, Common entity) { }
        protected void doMapEntityToDataSourceExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected void mapDataSourceFieldToEntityField(Common table, int tableFieldId, Common entity, int entityFieldId, bool flag) => entity.FieldSet(table.Field(tableFieldId), entityFieldId);
        protected void mapFromDataSourceExtensions(DataEntityDataSourceRuntimeContext ds, Common table, Common entity) { }
        protected void doMapDataSourceToEntityExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected Common doFindDataSourceExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => null;
        protected bool isAnyMappedDataSourceExtensionFieldSet(Common entity, string dataSource, string disabledConfigKey) => false;
        protected bool isAnyMappedDataSourceFieldSet_DSExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => false;
        protected bool validateMappedDataSourceField(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds, string a, string b, object[] c, Common entity, int entityFieldId, string name, Common table, int tableFieldId, bool d, bool e, bool f, int g) => true;
        protected bool validateDataSourceExtensions(DataEntityRuntimeContext ctx, Common entity, DataEntityDataSourceRuntimeContext ds, Common table) => true;
        protected bool validateDataSourceExtensions_DSExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => true;
        protected void mapToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext ds, string entityName, Common table, Common match) { }
        protected void mapDataSourceToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext ds, Common match) { }
        protected void initializeDataSource(DataEntityRuntimeContext ctx, string name, Common buffer, int id, int runtimeId, bool a, bool b, bool c, bool d, bool e)
        {
            if (ctx.getRuntimeContextByName(name) == null) ctx.DataSources.Add(new DataEntityDataSourceRuntimeContext(id, name, buffer, ctx.Operation));
        }
        protected void initializeDataSourcesExtensions(DataEntityRuntimeContext ctx) { }
        protected int getDataSourceId(string name) => 1;
        protected int getDataSourceRuntimeId(string name) => 1;
    }
}
