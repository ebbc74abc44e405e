// Stand-in for the ERP application platform: table buffers (Common) and the database, held in memory
// and loaded from / saved to the start program's JSON data file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class DataStore
    {
        public static Dictionary<string, List<Dictionary<string, object>>> Tables = new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
        public static readonly HashSet<string> Changed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public static readonly HashSet<string> TempTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "InventDimParm" };
        public static HashSet<string> ConfigurationKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public static Date? Today;
        private static long nextRecId = 5637144576;
        private static int ttsLevel;
        private static Dictionary<string, List<Dictionary<string, object>>> snapshot;

        public static List<Dictionary<string, object>> Rows(string table)
        {
            if (!Tables.TryGetValue(table, out var rows)) Tables[table] = rows = new List<Dictionary<string, object>>();
            return rows;
        }
        public static long NextRecId() => ++nextRecId;

        public static void TtsBegin() { if (ttsLevel++ == 0) snapshot = Tables.ToDictionary(t => t.Key, t => t.Value.Select(r => new Dictionary<string, object>(r)).ToList(), StringComparer.OrdinalIgnoreCase); }
        /// <summary>
        /// A commit with no open transaction is ignored here, whereas X++ reports an unbalanced
        /// ttsbegin/ttscommit pair as an error.
        /// </summary>
        public static void TtsCommit() { if (ttsLevel > 0 && --ttsLevel == 0) snapshot = null; }
        public static void TtsAbort() { if (snapshot != null) Tables = snapshot; snapshot = null; ttsLevel = 0; }

        public static void Clear()
        {
            Tables.Clear(); Changed.Clear(); ConfigurationKeys.Clear(); Today = null; Infolog.Lines.Clear(); Infolog.PopTo(0);
        }

        public static void Load(string json)
        {
            Clear();
            var root = JsonNode.Parse(json).AsObject();
            if (root["today"] != null) Today = Date.Parse((string)root["today"]);
            foreach (var key in root["configurationKeys"]?.AsArray() ?? new JsonArray()) ConfigurationKeys.Add((string)key);
            foreach (var table in root["tables"]?.AsObject() ?? new JsonObject())
                foreach (var rowNode in table.Value.AsArray())
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (var field in rowNode.AsObject())
                    {
                        var v = field.Value.AsValue();
                        row[field.Key] = v.TryGetValue(out decimal d) ? d : v.TryGetValue(out bool b) ? b : (object)v.ToString();
                    }
                    if (!row.ContainsKey("RecId")) row["RecId"] = NextRecId();
                    else nextRecId = Math.Max(nextRecId, Convert.ToInt64(row["RecId"]));
                    row["RecId"] = Convert.ToInt64(row["RecId"]);
                    Rows(table.Key).Add(row);
                }
        }

        public static JsonObject TableJson(string table)
        {
            var rows = new JsonArray();
            foreach (var row in Rows(table))
            {
                var o = new JsonObject();
                foreach (var f in row) o[f.Key] = f.Value switch
                {
                    Date d => JsonValue.Create(d.ToString()),
                    Enum e => JsonValue.Create(e.ToString()),
                    decimal m => JsonValue.Create(m),
                    long l => JsonValue.Create(l),
                    int i => JsonValue.Create(i),
                    bool b => JsonValue.Create(b),
                    _ => JsonValue.Create(Convert.ToString(f.Value, CultureInfo.InvariantCulture))
                };
                rows.Add(o);
            }
            return new JsonObject { [table] = rows };
        }

        public static string Save()
        {
            var root = new JsonObject();
            if (Today != null) root["today"] = Today.Value.ToString();
            root["configurationKeys"] = new JsonArray(ConfigurationKeys.Select(k => (JsonNode)JsonValue.Create(k)).ToArray());
            var tables = new JsonObject();
            foreach (var t in Tables.Keys.Where(t => !TempTables.Contains(t)).OrderBy(t => t))
                tables[t] = TableJson(t)[t].DeepClone();
            root["tables"] = tables;
            return root.ToJsonString(new JsonSerializerOptions { WriteIndented = true });
        }
    }

    /// <summary>A table buffer: one record's fields, with the select statement the code builds on it.</summary>
    public class Common : XppObjectBase
    {
        private int tableId;
        internal Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal exprNode selectWhere;
        private FieldList order, aggregates;
        private List<Dictionary<string, object>> cursor;
        private int position;
        private Dictionary<string, object> original;

        public Common() { }
        public Common(int tableId) { this.tableId = tableId; }
        public Common(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) { }

        public virtual int __tablehandle() => tableId;
        public int TableId => __tablehandle();
        public string TableName => Names.TableName(TableId);
        public virtual Common makeRecord() => Names.NewRecord(TableId);

        public long RecId { get => values.TryGetValue("RecId", out var v) ? Convert.ToInt64(v) : 0; set => values["RecId"] = value; }

        public object Field(int fieldId) => FieldByName(Names.FieldName(TableId, fieldId));
        public void FieldSet(object value, int fieldId) => values[Names.FieldName(TableId, fieldId)] = value;

        public object FieldByName(string name)
        {
            var type = FieldType(name);
            values.TryGetValue(name, out var v);
            return ToType(v, type);
        }
        protected object F(string name) => FieldByName(name);
        protected void S(string name, object value) => values[name] = value;

        private Type FieldType(string name)
        {
            if (string.Equals(name, "RecId", StringComparison.OrdinalIgnoreCase)) return typeof(long);
            var p = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            return p?.PropertyType;
        }

        public static object ToType(object v, Type type)
        {
            if (type == null) return v;
            if (v == null) return type == typeof(string) ? "" : type == typeof(Date) ? Date.Null : type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(v)) return v;
            if (type == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
            if (type == typeof(Date)) return Date.Parse(Convert.ToString(v, CultureInfo.InvariantCulture));
            if (type.IsEnum)
            {
                var s = Convert.ToString(v, CultureInfo.InvariantCulture);
                return int.TryParse(s, out var i) ? Enum.ToObject(type, i) : Enum.Parse(type, s, true);
            }
            return Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
        }

        public void Load(Dictionary<string, object> row)
        {
            values = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
            original = row;
        }

        // select statements
        private void Begin() { selectWhere = null; order = null; aggregates = null; cursor = null; }
        public void Find(int tableId) { this.tableId = tableId; Begin(); }
        public void Search(int tableId) { this.tableId = tableId; Begin(); }
        /// <summary>
        /// FirstOnly and ForUpdate do nothing in this stub. A find loads the first match anyway,
        /// and any buffer can be updated, whereas X++ refuses to update a record that was not
        /// selected for update.
        /// </summary>
        public void FirstOnly() { }
        public void ForUpdate() { }
        public void Order(FieldList fields) => order = fields;
        public void AggregationList(FieldList fields) => aggregates = fields;

        private List<Dictionary<string, object>> Matches()
        {
            var probe = makeRecord();
            IEnumerable<Dictionary<string, object>> rows = DataStore.Rows(TableName).Where(r => { probe.Load(r); return selectWhere == null || TrueFalseHelper.TrueFalse(selectWhere.Eval(probe)); }).ToList();
            if (order != null)
            {
                IOrderedEnumerable<Dictionary<string, object>> sorted = null;
                foreach (var (field, mode) in order.Items)
                {
                    Func<Dictionary<string, object>, object> key = r => { probe.Load(r); return probe.Field(field); };
                    var comparer = Comparer<object>.Create(Compare.Of);
                    sorted = sorted == null ? (mode == 1 ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer))
                                            : (mode == 1 ? sorted.ThenByDescending(key, comparer) : sorted.ThenBy(key, comparer));
                }
                rows = sorted;
            }
            return rows.ToList();
        }

        public void EndFind()
        {
            var rows = Matches();
            if (aggregates != null)
            {
                SetNullCursor();
                var probe = makeRecord();
                // Every field in the aggregation list is summed, whatever its function. X++ select
                // statements also offer count, avg, minof and maxof, which this stub does not
                // compute.
                foreach (var (field, mode) in aggregates.Items)
                    values[Names.FieldName(TableId, field)] = rows.Sum(r => { probe.Load(r); return Convert.ToDecimal(probe.Field(field)); });
            }
            else if (rows.Count > 0) Load(rows[0]);
            else SetNullCursor();
        }

        public bool NextRec()
        {
            if (cursor == null) { cursor = Matches(); position = -1; }
            if (++position < cursor.Count) { Load(cursor[position]); return true; }
            SetNullCursor();
            return false;
        }

        public void DeleteAll()
        {
            var rows = Matches();
            DataStore.Rows(TableName).RemoveAll(r => rows.Contains(r));
            if (rows.Count > 0) DataStore.Changed.Add(TableName);
        }

        public void Insert() => __doInsert();
        public void Update() => __doUpdate();
        public void Delete() => __doDelete();
        public virtual void __doInsert()
        {
            RecId = DataStore.NextRecId();
            var row = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
            DataStore.Rows(TableName).Add(row);
            original = row;
            DataStore.Changed.Add(TableName);
        }
        public virtual void __doUpdate()
        {
            var row = DataStore.Rows(TableName).FirstOrDefault(r => Convert.ToInt64(r["RecId"]) == RecId) ?? throw new XppException("Cannot edit a record in " + TableName + ": the record does not exist.");
            foreach (var f in values) row[f.Key] = f.Value;
            DataStore.Changed.Add(TableName);
        }
        public void Write() { if (RecId == 0) Insert(); else Update(); }
        public virtual void __doDelete()
        {
            if (DataStore.Rows(TableName).RemoveAll(r => Convert.ToInt64(r["RecId"]) == RecId) > 0) DataStore.Changed.Add(TableName);
        }
        public virtual void Initvalue() { }
        public virtual bool Validatewrite() => true;
        public void SetNullCursor() { values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase); original = null; }
        public Common GetMapTable() => this;
        public void dispose() { }

        public Common orig() { var c = makeRecord(); if (original != null) c.Load(original); return c; }
        public Common data() { var c = makeRecord(); c.values = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase); c.original = original; return c; }
        public Common data(Common record) { values = new Dictionary<string, object>(record.values, StringComparer.OrdinalIgnoreCase); original = record.original; return this; }

        protected virtual string getDataEntityWritableDataSourceIds() => "";
        public void persistEntity(DataEntityRuntimeContext ctx) => ctx.Persister.Persist(ctx);
        public void trackFieldExternallySet(bool value) { }
        public bool isFieldSet(int fieldId) => values.ContainsKey(Names.FieldName(TableId, fieldId));
        public void fromViewDataSource(int dataSourceId, Common record) { if (record.RecId != 0) RecId = record.RecId; }

        public object GetDebuggerDisplay(string name) => values.TryGetValue(name, out var v) ? v : null;
        /// <summary>
        /// Ignored in this stub, so the flag has no effect on later updates, unlike the platform,
        /// where it decides whether the buffer may be updated.
        /// </summary>
        public void selectForUpdate(bool value) { }
        public void SetInt64FieldValue(string name, object value) => values[name] = value;
        public void SetNullableFieldValue(string name, object value) => values[name] = value;
    }
}
