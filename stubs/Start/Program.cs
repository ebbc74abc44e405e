// Stand-in for the ERP application platform's host: loads a data file, runs a menu item's main or opens
// a form, answers the dialog from Name=value pairs, prints the infolog and the changed tables, and saves
// the data back.   Start <data.json> <menu item | form> [Name=value ...]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

public static class Host
{
    public static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: Start <data.json> <menu item | form> [Name=value ...]"); return 2; }
        return Run(args[0], args[1], args.Skip(2).ToArray(), Console.Out);
    }

    public static int Run(string dataFile, string target, string[] answers, TextWriter output)
    {
        SysOperationController.Output = output.WriteLine;
        DataStore.Load(File.ReadAllText(dataFile));
        SysOperationController.DialogAnswers = answers.Select(a => a.Split('=', 2)).Select(p => new System.Collections.Generic.KeyValuePair<string, string>(p[0], p.Length > 1 ? p[1] : "")).ToList();
        var model = typeof(ELREDORParameters).Assembly;
        var code = 0;
        try
        {
            var form = model.GetType("Dynamics.AX.Application.Forms." + target) ?? typeof(Dynamics.AX.Application.Forms.InventParameters).Assembly.GetType("Dynamics.AX.Application.Forms." + target);
            var menuItem = model.GetType("Dynamics.AX.Application." + target);
            var entity = target.EndsWith(".export") || target.EndsWith(".import") ? model.GetType("Dynamics.AX.Application." + target.Substring(0, target.Length - 7)) : null;
            if (entity != null && target.EndsWith(".export")) Export(entity, output);
            else if (entity != null) Import(entity, output);
            else if (form != null) OpenForm((FormRun)Activator.CreateInstance(form), output);
            else if (menuItem?.GetMethod("main", BindingFlags.Public | BindingFlags.Static) is MethodInfo main) main.Invoke(null, new object[] { new Args() });
            else throw new XppException("No menu item or form " + target + ".");
        }
        catch (Exception e)
        {
            var inner = e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e;
            DataStore.TtsAbort();
            if (inner.Message != Infolog.LastMessage) Global.error(inner.Message);
            code = 1;
        }
        output.WriteLine("Infolog:");
        foreach (var (level, text) in Infolog.Lines) output.WriteLine("  " + level + ": " + text);
        foreach (var table in DataStore.Changed.Where(t => !DataStore.TempTables.Contains(t)).OrderBy(t => t))
        {
            output.WriteLine("Changed " + table + ":");
            foreach (var row in DataStore.TableJson(table)[table].AsArray()) output.WriteLine("  " + row.ToJsonString());
        }
        File.WriteAllText(dataFile, DataStore.Save());
        return code;
    }

    // Data management: an entity is a view over its data source table (one data source here); its
    // staging table has the entity's fields plus DefinitionGroup, ExecutionId and TransferStatus.
    private static Common Staging(Type entity) => Names.NewRecord(Names.TableId(entity.Name.Replace("Entity", "Staging")));
    private static string[] EntityFields(Common entity, Common staging) =>
        entity.GetType().GetProperties().Where(p => p.DeclaringType == entity.GetType() && staging.GetType().GetProperty(p.Name) != null).Select(p => p.Name).ToArray();

    private static DataEntityPersister Persister(Type entity) => (DataEntityPersister)Activator.CreateInstance(entity.GetNestedType("__Persister__", BindingFlags.NonPublic), true);
    private static Common Source(Type entity, DataEntityPersister persister) => (Common)persister.GetType().GetField("m_" + entity.Name.Replace("Entity", "")).GetValue(persister);

    private static void Export(Type entityType, TextWriter output)
    {
        var persister = Persister(entityType);
        var source = Source(entityType, persister);
        foreach (var row in DataStore.Rows(source.TableName).ToList())
        {
            var entity = (Common)Activator.CreateInstance(entityType);
            var record = Names.NewRecord(source.TableId); record.Load(row);
            persister.ReadEntity(new DataEntityRuntimeContext(DataEntityDatabaseOperation.None, entity, persister), record);
            var staging = Staging(entityType);
            foreach (var f in EntityFields(entity, staging)) staging.FieldSet(entity.FieldByName(f), Names.FieldId(staging.TableId, f));
            // Every exported row gets the fixed execution id Export here, where a data management
            // job stamps its own execution id.
            staging.FieldSet("Export", Names.FieldId(staging.TableId, "ExecutionId"));
            staging.FieldSet(DMFTransferStatus.Completed, Names.FieldId(staging.TableId, "TransferStatus"));
            staging.Insert();
        }
    }

    private static void Import(Type entityType, TextWriter output)
    {
        var staging = Staging(entityType);
        var source = Source(entityType, Persister(entityType));
        foreach (var row in DataStore.Rows(staging.TableName).ToList())
        {
            staging.Load(row);
            var entity = (Common)Activator.CreateInstance(entityType);
            foreach (var f in EntityFields(entity, staging)) entity.FieldSet(staging.FieldByName(f), Names.FieldId(entity.TableId, f));
            // Each staging row updates the first row of the source table when one exists, whatever
            // its key, while a data management import matches target rows by the entity key.
            var existing = DataStore.Rows(source.TableName).FirstOrDefault();
            var status = DMFTransferStatus.Completed;
            try
            {
                if (existing == null) entity.Insert();
                else { entity.RecId = Convert.ToInt64(existing["RecId"]); entity.Update(); }
            }
            catch (XppException) { DataStore.TtsAbort(); status = DMFTransferStatus.Error; }
            staging.FieldSet(status, Names.FieldId(staging.TableId, "TransferStatus"));
            staging.Update();
        }
    }

    private static void OpenForm(FormRun form, TextWriter output)
    {
        form.init();
        foreach (var ds in form.DataSources)
        {
            output.WriteLine("Form " + form.args().name() + ", data source " + ds.Name + ": " + ds.Rows.Count + " rows");
            var fields = form.Metadata.Grid;
            if (fields.Count == 0) continue;
            output.WriteLine("  " + string.Join(" | ", fields));
            foreach (var row in ds.Rows)
                output.WriteLine("  " + string.Join(" | ", fields.Select(f => PredefinedFunctions.Text(row.FieldByName(f)))));
        }
    }
}
