// Stand-in for the ERP application platform: the X++ kernel runtime (Microsoft.Dynamics.Ax.Xpp).
// Only the members the model's compiled code calls, working on in-memory tables (DataStore).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    public struct Date : IComparable
    {
        public DateTime Value;
        public Date(DateTime value) { Value = value.Date; }
        public static readonly Date Null = new Date(new DateTime(1900, 1, 1));
        public bool IsNull => Value <= Null.Value;
        public static Date Parse(string text) => string.IsNullOrEmpty(text) ? Null : new Date(DateTime.Parse(text, CultureInfo.InvariantCulture));
        public int CompareTo(object other) => Value.CompareTo(((Date)other).Value);
        public override string ToString() => IsNull ? "" : Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        public static bool operator <(Date a, Date b) => a.Value < b.Value;
        public static bool operator >(Date a, Date b) => a.Value > b.Value;
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public enum NoYes { No = 0, Yes = 1 }
    public enum CompilerElementType { Class = 0, Table = 1, Form = 2, Query = 3 }
    public enum XppEventHandlerCalledWhen { Pre = 0, Post = 1 }

    [AttributeUsage(AttributeTargets.All)] public class CompilerTypeAttribute : Attribute { public CompilerTypeAttribute(CompilerElementType type) { } }
    [AttributeUsage(AttributeTargets.All)] public class OptionalParameterGeneratedMethodAttribute : Attribute { }

    public delegate void XppPrePostDelegate(XppPrePostArgs args);

    /// <summary>
    /// The caller passed in is dropped and setCalledWhen stores nothing. Unlike the platform's
    /// XppPrePostArgs, which hands the caller back through getThis, handlers here see only the
    /// named arguments and the return value.
    /// </summary>
    public class XppPrePostArgs
    {
        private readonly Dictionary<string, object> args = new Dictionary<string, object>();
        private object returnValue;
        public XppPrePostArgs(object caller) { }
        public void addArg(string name, object value) => args[name] = value;
        public object getArg(string name) => args.TryGetValue(name, out var v) ? v : null;
        public void setArg(string name, object value) => args[name] = value;
        public void setCalledWhen(XppEventHandlerCalledWhen when) { }
        public void setReturnValue(object value) => returnValue = value;
        public object getReturnValue() => returnValue;
    }

    public class XppObjectBase
    {
        public virtual int handle() => 0;
        protected virtual bool __shouldCallNew(Type type) => false;
        public XppObjectBase VerifyKernelClass() => this;
    }

    public static class ManagedSessionState
    {
        public static bool EnterPublisherScope(string name, object level, string module) => false;
        public static void LeavePublisherScope(string name, object level, string module) { }
    }

    public static class XppSessionStaticVariableHelper
    {
        private static readonly Dictionary<string, object> session = new Dictionary<string, object>();
        public static string GetKey(long type, int index) => type + ":" + index;
        public static object GetObjectInSession(string key) => session.TryGetValue(key, out var v) ? v : null;
        public static void SetObjectInSession(string key, object value) => session[key] = value;
    }

    public static class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type type, object instance) => null;
    }

    public static class ReflectionCallHelper
    {
        public static void InitializeXppType(string name) { }
        public static object MakeNewQueryRunObj(string name, Args args) => new QueryRun(args.query());
        public static void TrackFormInitializationMethodStarted(string method, object form) { }
        public static void TrackFormInitializationMethodEnded(string method, object form) { }
        public static IDisposable DisposableInitExtDesignETWEvent() => null;
    }

    /// <summary>Table and field ids handed out from names, and the model's types found by name.</summary>
    public static class Names
    {
        private static readonly Dictionary<string, int> tableIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly List<string> tableNames = new List<string> { "" };
        private static readonly Dictionary<int, List<string>> fieldNames = new Dictionary<int, List<string>>();
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        public static int TableId(string name)
        {
            if (!tableIds.TryGetValue(name, out var id)) { id = tableNames.Count; tableNames.Add(name); tableIds[name] = id; }
            return id;
        }
        public static string TableName(int id) => tableNames[id];
        public static int FieldId(int tableId, string name)
        {
            if (!fieldNames.TryGetValue(tableId, out var list)) fieldNames[tableId] = list = new List<string> { "RecId" };
            var i = list.FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) { list.Add(name); i = list.Count - 1; }
            return i + 1;
        }
        public static string FieldName(int tableId, int fieldId) => fieldNames[tableId][fieldId - 1];
        public static Type FindType(string name)
        {
            if (types.TryGetValue(name, out var t)) return t;
            t = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null); } })
                .FirstOrDefault(x => x.Name == name && (x.Namespace ?? "").StartsWith("Dynamics.AX.Application"));
            return types[name] = t;
        }
        public static Common NewRecord(int tableId)
        {
            var t = FindType(TableName(tableId));
            return t != null && typeof(Common).IsAssignableFrom(t) ? (Common)Activator.CreateInstance(t) : new Common(tableId);
        }
    }

    public static class PredefinedFunctions
    {
        public static int Tablename2id(string name) => Names.TableId(name);
        public static int Fieldname2id(int tableId, string name) => Names.FieldId(tableId, name);
        /// <summary>
        /// Every index name gives 1 here, while X++ indexName2Id gives the id of that index on that
        /// table.
        /// </summary>
        public static int Indexname2id(int tableId, string name) => 1;
        public static int ClassName2Id(string name) => Names.TableId("class:" + name);
        public static int EnumSymbol2EnumValue(string enumName, string symbol) => (int)Enum.Parse(Names.FindType(enumName), symbol);
        public static string GetNullString() => "";
        public static Date GetNullDate() => Date.Null;
        public static decimal Abs(decimal value) => Math.Abs(value);

        public static string strfmt(string format, object[] values)
        {
            var result = format ?? "";
            for (int i = values.Length; i >= 1; i--)
                result = result.Replace("%" + i, Text(values[i - 1]));
            return result;
        }
        public static string Text(object value) => value switch
        {
            null => "",
            decimal d => d.ToString("0.##", CultureInfo.InvariantCulture),
            Date dt => dt.ToString(),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString()
        };

        public static binNode newBinNode(exprNode left, exprNode right, int op) => new binNode(left, right, op);
        public static exprNode newFieldExpr(Common buffer, int fieldId) => new fieldExprNode(fieldId);
        public static void Where(exprNode where, Common buffer) => buffer.selectWhere = where;

        public static void ttsbegin() => DataStore.TtsBegin();
        public static void ttscommit() => DataStore.TtsCommit();
        public static void ttsabort() => DataStore.TtsAbort();

        private static int tryLevel;
        public static int SwapOutRetryCount() => 0;
        public static void ReplaceRetryCount(int count) { }
        public static int TryStart(ref nint prefix) { prefix = Infolog.PrefixDepth; return 0; }
        public static int TryBlockLevelCount() => tryLevel;
        public static void EnterTryBlock() => tryLevel++;
        public static void SetTryBlockLevelCount(int level) => tryLevel = level;
        public static void delprefix(nint prefix) => Infolog.PopTo((int)prefix);
    }

    public abstract class exprNode
    {
        public abstract object Eval(Common row);
    }
    public class valueNode : exprNode
    {
        private readonly object value;
        public valueNode(object value) { this.value = value; }
        public override object Eval(Common row) => value;
    }
    public class fieldExprNode : exprNode
    {
        private readonly int fieldId;
        public fieldExprNode(int fieldId) { this.fieldId = fieldId; }
        public override object Eval(Common row) => row.Field(fieldId);
    }
    public class binNode : exprNode
    {
        private readonly exprNode left, right;
        private readonly int op;
        public binNode(exprNode left, exprNode right, int op) { this.left = left; this.right = right; this.op = op; }
        public override object Eval(Common row)
        {
            switch (op)
            {
                case 13: return TrueFalseHelper.TrueFalse(left.Eval(row)) && TrueFalseHelper.TrueFalse(right.Eval(row));
                case 18: return EqualHelper.Equal(left.Eval(row), right.Eval(row));
                default: throw new NotSupportedException("Expression operator " + op);
            }
        }
    }

    /// <summary>Field list of an order by (0 ascending, 1 descending) or of aggregates (119 sum).</summary>
    public class FieldList
    {
        public readonly List<(int field, int mode)> Items = new List<(int, int)>();
        public void Add(int fieldId, int mode) => Items.Add((fieldId, mode));
    }

    public static class TrueFalseHelper
    {
        public static bool TrueFalse(object value) => value switch
        {
            null => false,
            bool b => b,
            Common c => c.RecId != 0,
            string s => s.Length > 0,
            Date d => !d.IsNull,
            Enum e => Convert.ToInt64(e) != 0,
            IConvertible c => Convert.ToDecimal(c, CultureInfo.InvariantCulture) != 0,
            _ => true
        };
    }

    public static class Compare
    {
        public static int Of(object a, object b)
        {
            if (a is Date da && b is Date db) return da.CompareTo(db);
            if (a is string || b is string) return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
            return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
        }
    }
    public static class EqualHelper
    {
        public static bool Equal(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            if (!(a is IConvertible || a is Date) || !(b is IConvertible || b is Date)) return Equals(a, b);
            return Compare.Of(a, b) == 0;
        }
    }
    public static class GreaterThanHelper { public static bool GreaterThan(object a, object b) => Compare.Of(a, b) > 0; }
    public static class LessThanHelper { public static bool LessThan(object a, object b) => Compare.Of(a, b) < 0; }
    public static class UnaryMinusHelper { public static decimal UnaryMinus(decimal value) => -value; }
    public static class PlusHelper { public static Date Plus(Date date, int days) => new Date(date.Value.AddDays(days)); }

    public static class CastHelper
    {
        public static int ObjectToInt(object value) => value == null ? 0 : Convert.ToInt32(value);
        public static long ObjectToInt64(object value) => value == null ? 0 : Convert.ToInt64(value);
        public static string ObjectToString(object value) => value as string ?? "";
        public static Common ObjectToCommon(object value) => value as Common;
        public static bool ToBoolean(object value) => TrueFalseHelper.TrueFalse(value);
    }

    public static class EdtHelper
    {
        /// <summary>
        /// This stub returns the string at full length, with null as empty, while X++ cuts a string
        /// stored in an extended data type to that type's size.
        /// </summary>
        public static string GetEdtStringTruncated(string value, string edt) => value ?? "";
    }

    public static class ContainerHelper
    {
        public static readonly object[] connull = new object[0];
    }

    public static class XppExceptions
    {
        public static Exception Throw(int code) => new XppException(Infolog.LastMessage);
    }
    public class XppException : Exception { public XppException(string message) : base(message) { } }

    public static class CLRInterop
    {
        public static void setCLRException(Exception e) { }
    }

    /// <summary>Host labels (@SYS, @PRO, ApplicationPlatform) with short texts; the model's own come from its label file.</summary>
    public static class LabelHelper
    {
        private static readonly Dictionary<string, string> host = new Dictionary<string, string>
        {
            ["@SYS94314"] = "Marking is not allowed for the inventory transaction.",
            ["@SYS79582"] = "The inventory movement of the transaction was not found.",
            ["@SYS116029"] = "%1 has completed.",
            ["@SYS7669"] = "Reservation",
            ["@PRO1848"] = "Reservation",
            ["DataEntityConfigKeyDisabled"] = "The data entity cannot be used because the configuration key %1 is disabled.",
        };
        private static Dictionary<string, string> model;
        public static string LabelFolder = System.IO.Path.Combine(AppContext.BaseDirectory, "metadata", "labels");

        public static string GetLabel(string module, string id)
        {
            var key = id.TrimStart('@');
            if (host.TryGetValue(id, out var text)) return text;
            if (model == null)
            {
                model = new Dictionary<string, string>();
                if (System.IO.Directory.Exists(LabelFolder))
                    foreach (var file in System.IO.Directory.GetFiles(LabelFolder, "*.label.txt"))
                        foreach (var line in System.IO.File.ReadAllLines(file))
                        {
                            var eq = line.IndexOf('=');
                            if (eq > 0 && !line.StartsWith(" ")) model[line.Substring(0, eq)] = line.Substring(eq + 1);
                        }
            }
            return model.TryGetValue(key, out text) ? text : id;
        }
    }

    public enum InfoLevel { Info, Warning, Error }

    /// <summary>The infolog: messages with the prefixes that were set when they were added.</summary>
    public static class Infolog
    {
        public static readonly List<(InfoLevel level, string text)> Lines = new List<(InfoLevel, string)>();
        private static readonly List<string> prefixes = new List<string>();
        public static string LastMessage = "";
        public static int PrefixDepth => prefixes.Count;
        public static void Push(string prefix) => prefixes.Add(prefix);
        public static void PopTo(int depth) { if (depth >= 0 && depth < prefixes.Count) prefixes.RemoveRange(depth, prefixes.Count - depth); }
        public static int Add(InfoLevel level, string text)
        {
            LastMessage = text;
            Lines.Add((level, string.Join("", prefixes.Select(p => p + "\t")) + text));
            return (int)level;
        }
    }

    public class SetPrefixGuard : IDisposable
    {
        private readonly int depth = Infolog.PrefixDepth;
        public static SetPrefixGuard CreateSetPrefixGuard() => new SetPrefixGuard();
        public void PushPrefix(string prefix) => Infolog.Push(prefix);
        public void Dispose() => Infolog.PopTo(depth);
    }

    public class TableSystemFields { public TableSystemFields(Common record) { } }
    public class TableExtensionFields { public TableExtensionFields(Common record) { } }
}

namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    public interface ICursor { }
}
