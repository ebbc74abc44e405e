// Stand-in for the ERP application platform: the SysOperation framework (controller, contract, dialog,
// UI builder, lookups). The dialog is answered by the start program's Name=value pairs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public enum SysOperationExecutionMode { Synchronous = 0, Asynchronous = 1, ReliableAsynchronous = 2, ScheduledBatch = 3 }

    public class FormControl : XppObjectBase
    {
        public List<string> LookupValues = new List<string>();
    }
    public class FormStringControl : FormControl { }

    public class DialogField : XppObjectBase
    {
        public readonly string Name;
        public bool Enabled = true;
        public readonly Dictionary<string, (string method, XppObjectBase target)> Overrides = new Dictionary<string, (string, XppObjectBase)>();
        public DialogField(string name) { Name = name; }
        public bool enabled(bool value) { Enabled = value; return Enabled; }
        public void registerOverrideMethod(string method, string overrideMethod, XppObjectBase target) => Overrides[method] = (overrideMethod, target);
    }

    public class SysOperationUIBindInfo : XppObjectBase
    {
        internal readonly Dictionary<string, DialogField> fields = new Dictionary<string, DialogField>(StringComparer.OrdinalIgnoreCase);
        public DialogField getDialogField(XppObjectBase contract, string member) => fields.TryGetValue(member, out var f) ? f : null;
    }

    public abstract class SysOperationController : XppObjectBase
    {
        /// <summary>The dialog's answers, as the start program reads them from its command line.</summary>
        public static List<KeyValuePair<string, string>> DialogAnswers = new List<KeyValuePair<string, string>>();
        public static Action<string> Output = Console.WriteLine;

        protected string className, methodName, caption;
        protected Args args;
        protected XppObjectBase contract;
        public virtual void @new() { }
        public string parmClassName(string value = null) => className = value ?? className;
        public string parmMethodName(string value = null) => methodName = value ?? methodName;
        public string parmDialogCaption(string value = null) => caption = value ?? caption;
        public Args parmArgs(Args value = null) => args = value ?? args;
        /// <summary>
        /// This stub returns the argument without storing it, so the mode is never kept on the
        /// controller. In the platform this parm method stores the mode and returns the stored
        /// value.
        /// </summary>
        public SysOperationExecutionMode parmExecutionMode(SysOperationExecutionMode mode = SysOperationExecutionMode.Synchronous) => mode;
        /// <summary>
        /// Likewise returns its argument without storing it, and no saved last values are ever
        /// loaded. The platform keeps this flag on the controller.
        /// </summary>
        public bool parmLoadFromSysLastValue(bool value = true) => value;
        protected virtual bool validate() => true;
        public virtual void run() { }

        public static IEnumerable<MethodInfo> DataMembers(Type contract) =>
            contract.GetMethods().Where(m => m.GetCustomAttribute<DataMemberAttribute>() != null).GroupBy(m => m.Name).Select(g => g.First());

        /// <summary>Sets a data member through its parm method, as a call with a value.</summary>
        public static void SetMember(XppObjectBase contract, MethodInfo member, string text)
        {
            var p = member.GetParameters();
            var value = Common.ToType(text, p[0].ParameterType);
            member.Invoke(contract, p.Length == 2 ? new[] { value, false } : new[] { value });
        }
        public static object GetMember(XppObjectBase contract, MethodInfo member)
        {
            var p = member.GetParameters();
            var def = Common.ToType(null, p[0].ParameterType);
            return member.Invoke(contract, p.Length == 2 ? new[] { def, true } : new[] { def });
        }
    }

    public class SysOperationServiceController : SysOperationController
    {
        private SysOperationAutomaticUIBuilder builder;

        public virtual XppObjectBase getDataContractObject(string name = "")
        {
            if (contract != null) return contract;
            var service = Names.FindType(className) ?? throw new XppException("Class " + className + " not found.");
            var method = service.GetMethod(methodName) ?? throw new XppException("Method " + methodName + " not found.");
            contract = (XppObjectBase)Activator.CreateInstance(method.GetParameters()[0].ParameterType, true);
            foreach (var member in contract.GetType().GetMethods())
            {
                var queryType = member.GetCustomAttribute<AifQueryTypeAttribute>();
                if (queryType == null) continue;
                SetMember(contract, member, SysOperationHelper.base64Encode(new Query(queryType.QueryName).pack()));
            }
            return contract;
        }

        public void startOperation()
        {
            var c = getDataContractObject();
            Output("Dialog: " + caption);
            var bindInfo = BuildDialog(c);
            foreach (var answer in DialogAnswers) Answer(c, bindInfo, answer.Key, answer.Value);
            foreach (var member in DataMembers(c.GetType()))
                if (member.GetCustomAttribute<AifQueryTypeAttribute>() == null)
                    Output("  " + member.Name + " = " + PredefinedFunctions.Text(GetMember(c, member)) + (bindInfo.fields[member.Name].Enabled ? "" : " (disabled)"));
            // This stub always runs the operation at once within this call, whatever execution
            // mode was asked for. The platform's controller can instead hand it to asynchronous or
            // batch processing.
            if (validate()) run();
        }

        private SysOperationUIBindInfo BuildDialog(XppObjectBase c)
        {
            var processing = c.GetType().GetCustomAttribute<SysOperationContractProcessingAttribute>();
            var builderType = processing != null ? Names.FindType(processing.UIBuilder) : typeof(SysOperationAutomaticUIBuilder);
            builder = (SysOperationAutomaticUIBuilder)Activator.CreateInstance(builderType, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { this, this, caption }, null);
            builder.contract = c;
            builder.build();
            builder.postBuild();
            return builder.bindInfo();
        }

        private void Answer(XppObjectBase c, SysOperationUIBindInfo bindInfo, string name, string value)
        {
            var dot = name.IndexOf('.');
            if (dot > 0)
            {
                var getQuery = c.GetType().GetMethod("getQuery", Type.EmptyTypes);
                var query = (Query)getQuery.Invoke(c, null);
                var ds = query.dataSourceName(name.Substring(0, dot)) ?? throw new XppException("The query has no data source " + name.Substring(0, dot) + ".");
                var fieldId = Names.FieldId(ds.table(), name.Substring(dot + 1));
                (ds.findRange(fieldId) ?? ds.addRange(fieldId)).value(value);
                c.GetType().GetMethod("setQuery").Invoke(c, new object[] { query });
                return;
            }
            if (!bindInfo.fields.TryGetValue(name, out var field)) throw new XppException("The dialog has no field " + name + ".");
            if (value == "?")
            {
                if (!field.Overrides.TryGetValue("lookup", out var lookup)) { Output("Lookup " + name + ": none"); return; }
                var control = new FormStringControl();
                lookup.target.GetType().GetMethod(lookup.method).Invoke(lookup.target, new object[] { control });
                Output("Lookup " + name + ": " + string.Join(", ", control.LookupValues));
                return;
            }
            if (!field.Enabled) { Output("  " + name + " is disabled; the value " + value + " is not taken."); return; }
            SetMember(c, DataMembers(c.GetType()).First(m => m.Name.Equals(name, StringComparison.OrdinalIgnoreCase)), value);
        }

        public override void run()
        {
            var service = Activator.CreateInstance(Names.FindType(className), true);
            try { service.GetType().GetMethod(methodName).Invoke(service, new object[] { getDataContractObject() }); }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                DataStore.TtsAbort();
                Global.error(e.InnerException.Message);
            }
        }
    }

    public class SysOperationServiceBase : XppObjectBase { }

    public class SysOperationAutomaticUIBuilder : XppObjectBase
    {
        internal XppObjectBase contract;
        private readonly SysOperationUIBindInfo bindInfoValue = new SysOperationUIBindInfo();
        public SysOperationAutomaticUIBuilder() { }
        public SysOperationAutomaticUIBuilder(XppObjectBase calledFrom, SysOperationController controller, string caption) { }
        public void @new(XppObjectBase calledFrom, SysOperationController controller, string caption) { }
        internal void build()
        {
            foreach (var member in SysOperationController.DataMembers(contract.GetType()))
                bindInfoValue.fields[member.Name] = new DialogField(member.Name);
        }
        public virtual void postBuild() { }
        public XppObjectBase dataContractObject() => contract;
        public SysOperationUIBindInfo bindInfo() => bindInfoValue;
    }

    public class SysTableLookupBase : XppObjectBase
    {
        protected Query query;
        public Query parmQuery(Query value = null) => query = value ?? query;
    }

    /// <summary>A lookup on a form control: runs its query and lists the lookup field's values on the control.</summary>
    public class SysTableLookup : SysTableLookupBase
    {
        private int tableId;
        private FormControl control;
        private readonly List<int> fields = new List<int>();
        public static SysTableLookup newParameters(int tableId, FormControl control) => new SysTableLookup { tableId = tableId, control = control };
        public void addLookupfield(int fieldId) => fields.Add(fieldId);
        /// <summary>
        /// Adds one space-joined line per query result to the control's LookupValues instead of
        /// opening a lookup form as the platform does.
        /// </summary>
        public void performFormLookup()
        {
            var run = new QueryRun(query);
            while (run.next())
                control.LookupValues.Add(string.Join(" ", fields.Select(f => PredefinedFunctions.Text(run.get(tableId).Field(f)))));
        }
    }
}
