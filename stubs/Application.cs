// Stand-in for the ERP application platform: the standard application's classes that the model calls
// (Global, Args, Query/QueryRun, SysOperation framework, calendar, attributes), working in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application.Attributes
{
    [AttributeUsage(AttributeTargets.All)] public class DataContractAttribute : Attribute { }
    /// <summary>
    /// The name given is dropped in this stub, unlike the platform's DataMember attribute, which
    /// uses it as the member's name in the serialized contract.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)] public class DataMemberAttribute : Attribute { public DataMemberAttribute(string name = "") { } }
    [AttributeUsage(AttributeTargets.All)] public class SysOperationContractProcessingAttribute : Attribute
    {
        public readonly string UIBuilder;
        public SysOperationContractProcessingAttribute(string uiBuilder, int mode = 0) { UIBuilder = uiBuilder; }
    }
    [AttributeUsage(AttributeTargets.All)] public class AifQueryTypeAttribute : Attribute
    {
        public readonly string Parameter, QueryName;
        public AifQueryTypeAttribute(string parameter, string queryName) { Parameter = parameter; QueryName = queryName; }
    }
    [AttributeUsage(AttributeTargets.All)] public class SysOperationLabelAttribute : Attribute { public SysOperationLabelAttribute(string label) { } }
    [AttributeUsage(AttributeTargets.All)] public class SysOperationJournaledParametersAttribute : Attribute { public SysOperationJournaledParametersAttribute(bool value) { } }
    [AttributeUsage(AttributeTargets.All)] public class ExtensionOfAttribute : Attribute
    {
        public readonly string Name;
        public ExtensionOfAttribute(string name, string element = "") { Name = name; }
    }
}

namespace Dynamics.AX.Application
{
    public static class Global
    {
        public static int info(string text) => Infolog.Add(InfoLevel.Info, text);
        public static int warning(string text) => Infolog.Add(InfoLevel.Warning, text);
        public static int error(string text) => Infolog.Add(InfoLevel.Error, text);
        public static int configurationKeyName2Id(string name) => Names.TableId("configurationKey:" + name);
        public static bool isConfigurationkeyEnabled(int id) => DataStore.ConfigurationKeys.Contains(Names.TableName(id).Substring("configurationKey:".Length));
    }

    public class Args : xArgs
    {
        private object callerValue;
        private Query queryValue;
        private Common recordValue;
        public Args() { }
        public Args(object caller, Query query) { callerValue = caller; queryValue = query; }
        public Query query() => queryValue;
        public Common record(Common record = null) { if (record != null) recordValue = record; return recordValue; }
        public object caller() => callerValue;
    }

    public enum SchedDirection { None = 0, Forward = 1, Backward = 2 }
    public enum Timezone { GMT = 0 }

    public static class DateTimeUtil
    {
        /// <summary>
        /// Always GMT in this stub; the platform returns the time zone set in the current user's
        /// options.
        /// </summary>
        public static Timezone getUserPreferredTimeZone() => Timezone.GMT;
        /// <summary>
        /// The zone argument is not read here, and DataStore.Today, when set, takes the place of
        /// the current date; the platform gives today's date in the zone it is passed.
        /// </summary>
        public static Date getToday(Timezone zone) => DataStore.Today ?? new Date(DateTime.Today);
    }

    /// <summary>Days counted forward or backward: every day when calendarDays is Yes, else only working days of the calendar in table WorkCalendarDate (WorkTimeControl Closed = not working).</summary>
    public class WorkCalendarSched : XppObjectBase
    {
        public Date schedDate(SchedDirection direction, Date fromDate, int days, NoYes calendarDays, string calendarId, string calendarId2)
        {
            var closed = new HashSet<DateTime>(DataStore.Rows("WorkCalendarDate")
                .Where(r => string.Equals(Convert.ToString(r["CalendarId"]), calendarId, StringComparison.OrdinalIgnoreCase)
                         && string.Equals(Convert.ToString(r["WorkTimeControl"]), "Closed", StringComparison.OrdinalIgnoreCase))
                .Select(r => Date.Parse(Convert.ToString(r["TransDate"], CultureInfo.InvariantCulture)).Value));
            var step = direction == SchedDirection.Backward ? -1 : 1;
            var date = fromDate.Value;
            for (int i = 0; i < days; i++)
                do date = date.AddDays(step); while (calendarDays == NoYes.No && closed.Contains(date));
            return new Date(date);
        }
    }

    public static class SysQuery
    {
        public static string value(object v) => v is Enum e ? Convert.ToInt32(e).ToString() : PredefinedFunctions.Text(v);
        public static string valueNot(object v) => "!" + value(v);
    }

    public static class SysOperationHelper
    {
        /// <summary>
        /// Each container element is turned into its string form and written as JSON, so
        /// base64Decode gives back strings only, and an empty or null text decodes to an empty
        /// container; the platform's helper keeps each element's type.
        /// </summary>
        public static string base64Encode(object[] container) => Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(container.Select(Convert.ToString).ToArray())));
        public static object[] base64Decode(string text) => string.IsNullOrEmpty(text) ? new object[0] : JsonSerializer.Deserialize<string[]>(Encoding.UTF8.GetString(Convert.FromBase64String(text))).Cast<object>().ToArray();
    }

    public class RecordInsertList : XppObjectBase
    {
        private readonly List<Common> records = new List<Common>();
        /// <summary>
        /// The table id is ignored, and insertDatabase inserts the records one at a time; the
        /// platform's RecordInsertList groups them into set-based inserts.
        /// </summary>
        public RecordInsertList(int tableId) { }
        public void add(Common record) => records.Add(record.data());
        public int insertDatabase() { foreach (var r in records) r.Insert(); var n = records.Count; records.Clear(); return n; }
    }

    // ---------- queries ----------

    public enum JoinMode { InnerJoin = 0, OuterJoin = 1, ExistsJoin = 2, NoExistsJoin = 3 }

    public class QueryBuildRange : XppObjectBase
    {
        public string Field { get; set; }
        public string Value { get; set; } = "";
        public string value(string v = null) { if (v != null) Value = v; return Value; }

        /// <summary>Comma-separated values: a row matches one of the plain values and none of the !values; a..b is a range.</summary>
        public bool Matches(object fieldValue)
        {
            var items = (Value ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
            var plain = items.Where(s => !s.StartsWith("!")).ToList();
            if (items.Where(s => s.StartsWith("!")).Any(s => One(fieldValue, s.Substring(1)))) return false;
            return plain.Count == 0 || plain.Any(s => One(fieldValue, s));
        }
        private static bool One(object fieldValue, string item)
        {
            var dots = item.IndexOf("..", StringComparison.Ordinal);
            if (dots >= 0)
            {
                var from = item.Substring(0, dots); var to = item.Substring(dots + 2);
                return (from == "" || Compare.Of(fieldValue, Typed(fieldValue, from)) >= 0) && (to == "" || Compare.Of(fieldValue, Typed(fieldValue, to)) <= 0);
            }
            if (fieldValue is Enum e) return item.Equals(e.ToString(), StringComparison.OrdinalIgnoreCase) || item == Convert.ToInt32(e).ToString();
            if (item.EndsWith("*") && fieldValue is string s) return s.StartsWith(item.TrimEnd('*'), StringComparison.OrdinalIgnoreCase);
            return Compare.Of(fieldValue, Typed(fieldValue, item)) == 0;
        }
        private static object Typed(object fieldValue, string text) => fieldValue is Date ? Date.Parse(text) : (object)text;
    }

    public class QueryBuildFieldList : XppObjectBase
    {
        public readonly List<int> Fields = new List<int>();
        /// <summary>
        /// The aggregate argument is ignored in this stub; on the platform it makes the field an
        /// aggregate such as a sum or a count.
        /// </summary>
        public void addField(int fieldId, int aggregate = 0) => Fields.Add(fieldId);
    }

    public class QueryBuildDataSource : XppObjectBase
    {
        public string Table { get; set; }
        public JoinMode JoinMode { get; set; }
        public List<QueryBuildRange> Ranges { get; set; } = new List<QueryBuildRange>();
        public List<QueryBuildLink> Links { get; set; } = new List<QueryBuildLink>();
        public List<QueryBuildDataSource> DataSources { get; set; } = new List<QueryBuildDataSource>();
        public List<string> GroupBy { get; set; } = new List<string>();
        private readonly QueryBuildFieldList fieldList = new QueryBuildFieldList();

        public int table() => Names.TableId(Table);
        public QueryBuildRange addRange(int fieldId)
        {
            var r = new QueryBuildRange { Field = Names.FieldName(table(), fieldId) };
            Ranges.Add(r);
            return r;
        }
        public QueryBuildRange findRange(int fieldId) => Ranges.FirstOrDefault(r => string.Equals(r.Field, Names.FieldName(table(), fieldId), StringComparison.OrdinalIgnoreCase));
        public void addGroupByField(int fieldId) => GroupBy.Add(Names.FieldName(table(), fieldId));
        public QueryBuildFieldList fields() => fieldList;
        public QueryBuildDataSource addDataSource(int tableId) { var ds = new QueryBuildDataSource { Table = Names.TableName(tableId) }; DataSources.Add(ds); return ds; }
        public IEnumerable<QueryBuildDataSource> All() => new[] { this }.Concat(DataSources.SelectMany(d => d.All()));
    }

    public class QueryBuildLink
    {
        public string Field { get; set; }
        public string RelatedField { get; set; }
    }

    /// <summary>A query: data sources with ranges, joins and links; metadata of named queries is read from metadata/queries/NAME.json.</summary>
    public class Query : XppObjectBase
    {
        public static string QueryFolder = System.IO.Path.Combine(AppContext.BaseDirectory, "metadata", "queries");
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, Converters = { new System.Text.Json.Serialization.JsonStringEnumConverter() } };

        public string Name { get; set; } = "";
        public List<QueryBuildDataSource> DataSources { get; set; } = new List<QueryBuildDataSource>();

        public Query() { }
        public Query(object nameOrPacked)
        {
            // A name is read from NAME.json under QueryFolder, and a packed container must hold
            // that JSON as its first element; the platform builds a named query from the
            // application metadata and unpacks its own packed form.
            var json = nameOrPacked is object[] packed ? (string)packed[0] : System.IO.File.ReadAllText(System.IO.Path.Combine(QueryFolder, nameOrPacked + ".json"));
            var copy = JsonSerializer.Deserialize<Query>(json, options);
            Name = copy.Name == "" && nameOrPacked is string n ? n : copy.Name;
            DataSources = copy.DataSources;
        }
        public object[] pack() => new object[] { JsonSerializer.Serialize(this, options) };
        public QueryBuildDataSource addDataSource(int tableId) { var ds = new QueryBuildDataSource { Table = Names.TableName(tableId) }; DataSources.Add(ds); return ds; }
        public QueryBuildDataSource dataSourceTable(int tableId) => DataSources.SelectMany(d => d.All()).FirstOrDefault(d => d.table() == tableId);
        public QueryBuildDataSource dataSourceName(string name) => DataSources.SelectMany(d => d.All()).FirstOrDefault(d => string.Equals(d.Table, name, StringComparison.OrdinalIgnoreCase));
    }

    public class QueryRun : XppObjectBase
    {
        private readonly Query queryValue;
        private List<Dictionary<int, Common>> results;
        private int position = -1;

        public QueryRun(object query) { queryValue = query as Query ?? (query is QueryRun qr ? qr.queryValue : new Query(query)); }
        public QueryRun(Args args) : this(args.query()) { }
        public Query query() => queryValue;

        public bool next()
        {
            if (results == null) results = Run();
            return ++position < results.Count;
        }
        public Common get(int tableId) => position < results.Count && results[position].TryGetValue(tableId, out var c) ? c : null;

        private List<Dictionary<int, Common>> Run()
        {
            var output = new List<Dictionary<int, Common>>();
            foreach (var ds in queryValue.DataSources)
            {
                var groups = new HashSet<string>();
                // With group-by fields, only the first joined row for each group value is kept and
                // nothing is aggregated, unlike the platform's group by, which returns one row per
                // group with aggregated fields.
                foreach (var combination in Rows(ds, null))
                    if (ds.GroupBy.Count == 0 || groups.Add(string.Join("|", ds.GroupBy.Select(f => PredefinedFunctions.Text(combination[ds.table()].FieldByName(f))))))
                        output.Add(combination);
            }
            return output;
        }

        private IEnumerable<Dictionary<int, Common>> Rows(QueryBuildDataSource ds, Common parent)
        {
            foreach (var row in DataStore.Rows(ds.Table).ToList())
            {
                var record = Names.NewRecord(ds.table());
                record.Load(row);
                if (!ds.Ranges.All(r => r.Matches(record.FieldByName(r.Field)))) continue;
                if (parent != null && !ds.Links.All(l => EqualHelper.Equal(record.FieldByName(l.Field), parent.FieldByName(l.RelatedField)))) continue;
                IEnumerable<Dictionary<int, Common>> combinations = new[] { new Dictionary<int, Common> { [ds.table()] = record } };
                foreach (var child in ds.DataSources)
                    combinations = Join(combinations, child, record).ToList();
                foreach (var c in combinations) yield return c;
            }
        }

        private IEnumerable<Dictionary<int, Common>> Join(IEnumerable<Dictionary<int, Common>> left, QueryBuildDataSource child, Common parent)
        {
            var right = Rows(child, parent).ToList();
            foreach (var l in left)
            {
                switch (child.JoinMode)
                {
                    case JoinMode.ExistsJoin: if (right.Count > 0) yield return l; break;
                    case JoinMode.NoExistsJoin: if (right.Count == 0) yield return l; break;
                    case JoinMode.OuterJoin when right.Count == 0: yield return l; break;
                    default:
                        foreach (var r in right) yield return l.Concat(r).ToDictionary(x => x.Key, x => x.Value);
                        break;
                }
            }
        }
    }
}
