// Stand-in for the ERP application platform: forms (FormRun, data sources, design) without a client.
// A form's init runs its data sources' queries; the form metadata (data sources, grid fields) is read
// from metadata/forms/NAME.json. The start program prints the grid rows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class xArgs : XppObjectBase
    {
        private string nameValue;
        private object objectValue;
        public string name(string value = null) => nameValue = value ?? nameValue;
        public object @object(object value = null) => objectValue = value ?? objectValue;
    }

    public class xFormRun : XppObjectBase
    {
        /// <summary>
        /// Always 0 in this stub, whereas on the platform each open form has its own kernel handle.
        /// </summary>
        public virtual int kernelhandle() => 0;
    }

    public static class FormExtensionDataMethodResolver
    {
        public static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string form) => f => { };
    }

    public class FormObjectSet : XppObjectBase
    {
        protected Common cursorValue;
        public Common cursor() => cursorValue;
    }
}

namespace Dynamics.AX.Application
{
    public class FormDataSource : FormObjectSet
    {
        public readonly string Name;
        private readonly Query queryValue;
        public readonly List<Common> Rows = new List<Common>();
        public FormDataSource(string name, string table)
        {
            Name = name;
            queryValue = new Query();
            queryValue.addDataSource(Names.TableId(table));
            cursorValue = Names.NewRecord(Names.TableId(table));
        }
        public Query query() => queryValue;
        public QueryRun queryRun() => new QueryRun(queryValue);
        public void executeQuery()
        {
            Rows.Clear();
            var run = queryRun();
            while (run.next()) Rows.Add(run.get(cursorValue.TableId));
            if (Rows.Count > 0) cursorValue = Rows[0];
        }
    }

    public class FormMetadata
    {
        public List<FormDataSourceMetadata> DataSources { get; set; } = new List<FormDataSourceMetadata>();
        public List<string> Grid { get; set; } = new List<string>();
        public static string FormFolder = System.IO.Path.Combine(AppContext.BaseDirectory, "metadata", "forms");
        public static FormMetadata Load(string name)
        {
            var path = System.IO.Path.Combine(FormFolder, name + ".json");
            return System.IO.File.Exists(path) ? JsonSerializer.Deserialize<FormMetadata>(System.IO.File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true }) : new FormMetadata();
        }
    }
    public class FormDataSourceMetadata
    {
        public string Name { get; set; }
        public string Table { get; set; }
    }

    public class FormBuildControl : XppObjectBase
    {
        private string nameValue;
        public string name(string value = null) => nameValue = value ?? nameValue;
        /// <summary>
        /// The type, name and position arguments are ignored, and a quick filter control with no
        /// name is returned every time; the platform adds a control of the given type and name to
        /// the design.
        /// </summary>
        public object addControlEx(string type, string name, object after, bool flag) => new QuickFilterControlBuild { };
    }
    public class QuickFilterControlBuild : FormBuildControl
    {
        private string target;
        public string targetControlName(string value = null) => target = value ?? target;
    }
    public class FormBuildDesign : XppObjectBase
    {
        /// <summary>
        /// Returns a new, empty control for any name in this stub; the platform returns the design
        /// control that has that name.
        /// </summary>
        public object control(string name) => new FormBuildControl();
    }
    public class FormBuildDataSource : XppObjectBase { }

    public class Form : XppObjectBase
    {
        public FormBuildDesign design() => new FormBuildDesign();
        public FormBuildDataSource dataSource(string name) => new FormBuildDataSource();
    }

    public class FormRun : xFormRun
    {
        public FormMetadata Metadata;
        public readonly List<FormDataSource> DataSources = new List<FormDataSource>();
        private readonly Form formValue = new Form();
        private xArgs argsValue;

        public void @new(xArgs args)
        {
            argsValue = args;
            Metadata = FormMetadata.Load(args.name());
            foreach (var ds in Metadata.DataSources) DataSources.Add(new FormDataSource(ds.Name, ds.Table));
            __InitMember();
        }
        public Form form() => formValue;
        public xArgs args() => argsValue;
        public void RegisterXppILImplementation(string name) { }
        public virtual void __InitMember() { }
        public virtual void __InitDataMethods() { }
        public FormObjectSet dataSource(string name) => DataSources.FirstOrDefault(d => d.Name == name);

        /// <summary>Opens the form: its data sources run their queries.</summary>
        public virtual void init()
        {
            __InitDataMethods();
            foreach (var ds in DataSources) ds.executeQuery();
        }
    }
}

namespace Dynamics.AX.Application.Forms
{
    /// <summary>The inventory parameters form. Its init runs the chain of command of its extensions, as the platform registers them.</summary>
    public class InventParameters : FormRun
    {
        public InventParameters() { var a = new Args(); a.name("InventParameters"); @new(a); }

        public override void init()
        {
            var extension = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                .FirstOrDefault(t => t.GetCustomAttribute<Dynamics.AX.Application.Attributes.ExtensionOfAttribute>()?.Name == "InventParameters");
            var init = extension?.GetMethod("init", BindingFlags.Public | BindingFlags.Static);
            if (init != null) init.Invoke(null, new object[] { this });
            else base.init();
        }

        public static class InventParametersCoCHelper
        {
            /// <summary>Next in the chain: the form's own init.</summary>
            public static void __nedf5550e2b3a412e32b4d4bc(InventParameters _this) => _this.InitOriginal();
        }
        private void InitOriginal() => base.init();
    }
}
