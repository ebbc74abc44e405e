/*
 * Runs the reservation jobs end to end. Each test writes an example data file, or a changed copy
 * of it, to a temporary file and runs a target through Host.Run with Name=value dialog answers. It
 * then reads the rewritten file back to check inventory transactions, prepared records and
 * parameters. Some tests run several targets on one file in turn, so a later job works on what an
 * earlier one saved, as when prepared reservation records feed the process job. Reserved and
 * Prepared reduce the saved JSON to the figures the assertions compare.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Xunit;

/// <summary>
/// Tests in this collection run one at a time because the state Host.Run drives is static, for
/// example DataStore's tables and the controller's DialogAnswers; parallel runs would load their
/// data over each other.
/// </summary>
[CollectionDefinition("host", DisableParallelization = true)]
public class HostCollection { }

/// <summary>Runs the jobs through the start program on copies of the example data.</summary>
[Collection("host")]
public class JobTests
{
    /// <summary>
    /// Same as the overload below with no change to the example data.
    /// </summary>
    private static (string output, JsonObject data) Run(string example, string target, params string[] answers) => Run(example, null, target, answers);

    /// <summary>
    /// The example is parsed, passed to change (if any) and written to a fresh temp file, so the
    /// example under the output folder is never modified. The file is read again after the run, so
    /// the returned data is what the job saved, not the input.
    /// </summary>
    private static (string output, JsonObject data) Run(string example, Action<JsonObject> change, string target, params string[] answers)
    {
        var file = Path.GetTempFileName();
        var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "examples", example))).AsObject();
        change?.Invoke(data);
        File.WriteAllText(file, data.ToJsonString());
        var output = new StringWriter();
        Host.Run(file, target, answers, output);
        return (output.ToString(), JsonNode.Parse(File.ReadAllText(file)).AsObject());
    }

    /// <summary>
    /// Gives a raw copy of an example for tests that run several targets in turn on the same file.
    /// </summary>
    private static string Copy(string example)
    {
        var file = Path.GetTempFileName();
        File.Copy(Path.Combine(AppContext.BaseDirectory, "examples", example), file, true);
        return file;
    }

    /// <summary>
    /// Sums Qty over the InventTrans rows of one origin whose StatusIssue is ReservPhysical and
    /// negates it, so issue rows with quantities -6 and -4 give a reserved figure of 10. An origin
    /// with no such rows gives 0.
    /// </summary>
    private static decimal Reserved(JsonObject data, long origin) => -data["tables"]["InventTrans"].AsArray()
        .Where(t => (long)t["InventTransOrigin"] == origin && (string)t["StatusIssue"] == "ReservPhysical").Sum(t => (decimal)t["Qty"]);

    [Fact]
    public void SalesJobReservesLinesInsideTheFence()
    {
        var (output, data) = Run("sales.json", "ELREDORSalesReservationServiceController");
        Assert.Contains("Reservation has completed.", output);
        Assert.Equal(10, Reserved(data, 100));
        Assert.Equal(8, Reserved(data, 101));
        Assert.Equal(0, Reserved(data, 102));
    }

    /// <summary>
    /// First throws if the table has no row with that RecId, so a wrong id in a test fails at setup
    /// rather than silently changing nothing.
    /// </summary>
    private static JsonNode Row(JsonObject data, string table, long recId) => data["tables"][table].AsArray().First(r => (long)r["RecId"] == recId);
    /// <summary>
    /// Returns a change that sets one field on parameters record 1. Such changes are delegates, so
    /// they combine with +, and the combined delegate runs both setters in order.
    /// </summary>
    private static Action<JsonObject> Parameters(string field, JsonNode value) => d => Row(d, "ELREDORParameters", 1)[field] = value;

    [Fact]
    public void SalesDateRuleCountsWorkingDaysOnlyWhenSet()
    {
        // fence 2 from Thursday 2026-12-24: plain days end 12-26, working days skip the weekend to 12-28
        Action<JsonObject> fence2 = d => Row(d, "ELREDORParameters", 1)["SalesReservationsTimeFence"] = 2;
        // With only the fence changed, days are counted plainly, and origin 101 gets 3 reserved
        // rather than the 8 it gets when working days are counted.
        var (_, plain) = Run("sales.json", fence2, "ELREDORSalesReservationServiceController");
        Assert.Equal(3, Reserved(plain, 101));
        var (_, working) = Run("sales.json", fence2 + Parameters("SalesReservationsWorkingDays", "Yes"), "ELREDORSalesReservationServiceController");
        Assert.Equal(8, Reserved(working, 101));
    }

    [Fact]
    public void SalesRangeNarrowsLinesAndOverrideNeedsTheParameter()
    {
        // The dotted answer goes to the contract's query as a range on SalesLine.SalesId, limiting
        // the job to order S-2. parmTimeFence=40 is set through the data member, which widens the
        // fence so that origin 102 is reserved and origin 100, outside the range, is not.
        var (_, data) = Run("sales.json", "ELREDORSalesReservationServiceController", "SalesLine.SalesId=S-2", "parmTimeFence=40");
        Assert.Equal(0, Reserved(data, 100));
        Assert.Equal(5, Reserved(data, 102));
        // With override switched off in the parameters, the time fence field is disabled, the
        // answer is reported and dropped, and origin 102 stays unreserved under the default fence.
        var (output, locked) = Run("sales.json", Parameters("SalesReservationsAllowOverrideTimeFence", "No"), "ELREDORSalesReservationServiceController", "parmTimeFence=40");
        Assert.Contains("parmTimeFence is disabled", output);
        Assert.Equal(0, Reserved(locked, 102));
    }

    [Fact]
    public void TransferJobUsesTheTransferFenceAndCalendar()
    {
        // transfer fence 2 working days ends 12-28, so the line shipping 12-28 stays unreserved (the sales fence 3 would reserve it)
        var (output, data) = Run("sales.json", "ELREDORTransferReservationServiceController");
        // The dialog printout lists each data member with its value, so this checks that the
        // transfer fence from the parameters reached the contract.
        Assert.Contains("parmTimeFence = 2", output);
        Assert.Equal(0, Reserved(data, 103));
        var (_, wider) = Run("sales.json", Parameters("TransferReservationsTimeFence", 3), "ELREDORTransferReservationServiceController");
        Assert.Equal(4, Reserved(wider, 103));
        Assert.Equal(0, Reserved(wider, 104));
        // A range value that matches no transfer order leaves the line unreserved even with the
        // wider fence.
        var (_, none) = Run("sales.json", Parameters("TransferReservationsTimeFence", 3), "ELREDORTransferReservationServiceController", "InventTransferLine.TransferId=NONE");
        Assert.Equal(0, Reserved(none, 103));
    }

    /// <summary>
    /// A missing table gives an empty array instead of a null reference. The ids are sorted as
    /// strings so the comparison does not depend on the order in which the job wrote the records.
    /// </summary>
    private static string[] Prepared(JsonObject data, string id) => (data["tables"]["ELREDORReservationTableTmp"]?.AsArray() ?? new JsonArray())
        .Where(r => (string)r["ReservationId"] == id).Select(r => (string)r["InventTransRecId"].ToString()).OrderBy(x => x).ToArray();

    [Fact]
    public void PrepareFiltersByStatusPerActionWithoutDuplicates()
    {
        var file = Copy("sales.json");
        // Unreservation is prepared first under id U, then Reservation twice under the same id R.
        // The second run under R must not add a second record for any transaction, so each id
        // appears once in the expected list.
        Host.Run(file, "ELREDORPrepareGenericReservationRecordsController", new[] { "parmReservationAction=Unreservation", "parmReservationId=U" }, new StringWriter());
        Host.Run(file, "ELREDORPrepareGenericReservationRecordsController", new[] { "parmReservationAction=Reservation", "parmReservationId=R" }, new StringWriter());
        Host.Run(file, "ELREDORPrepareGenericReservationRecordsController", new[] { "parmReservationAction=Reservation", "parmReservationId=R" }, new StringWriter());
        var data = JsonNode.Parse(File.ReadAllText(file)).AsObject();
        Assert.Equal(new[] { "201" }, Prepared(data, "U"));
        Assert.Equal(new[] { "200", "202", "203", "204", "205" }, Prepared(data, "R"));
    }

    /// <summary>
    /// Prepares records under the fixed id P with the given action, then runs the process job with
    /// id. Passing another id, or ?, lets a test process nothing or ask for the lookup.
    /// </summary>
    private static (string output, JsonObject data) Process(Action<JsonObject> change, string action, string id = "P")
    {
        var file = Path.GetTempFileName();
        var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "examples", "sales.json"))).AsObject();
        change?.Invoke(data);
        File.WriteAllText(file, data.ToJsonString());
        Host.Run(file, "ELREDORPrepareGenericReservationRecordsController", new[] { "parmReservationAction=" + action, "parmReservationId=P" }, new StringWriter());
        var output = new StringWriter();
        Host.Run(file, "ELREDORProcessGenericReservationRecordsController", new[] { "parmReservationId=" + id }, output);
        return (output.ToString(), JsonNode.Parse(File.ReadAllText(file)).AsObject());
    }

    [Fact]
    public void ProcessUnreservesWhatIsNotReleasedToOpenWork()
    {
        // LOT-2 has 3 reserved and 2 on open warehouse work: 1 is unreserved, the records are deleted
        var (output, data) = Process(null, "Unreservation");
        // The printout names the lot with its action. Origin 101 drops from 3 reserved to 2, and
        // no prepared records are left under P.
        Assert.Contains("LOT-2 (Unreservation)", output);
        Assert.Equal(2, Reserved(data, 101));
        Assert.Empty(Prepared(data, "P"));
    }

    [Fact]
    public void ProcessReservesTheOnOrderQuantityOfTheLot()
    {
        var (output, data) = Process(null, "Reservation");
        Assert.Equal(10, Reserved(data, 100));
        Assert.Equal(8, Reserved(data, 101));
        // The processing summary reports the total it reserved over all processed lots.
        Assert.Contains("Reserved 10 in total", output);
    }

    [Fact]
    public void ProcessReportsMissingTransactionsAndMovements()
    {
        // after preparing, InventTrans 200 is removed, the origin of 203 loses its sales line and 204 is marked against a missing origin
        var file = Copy("sales.json");
        Host.Run(file, "ELREDORPrepareGenericReservationRecordsController", new[] { "parmReservationAction=Reservation", "parmReservationId=P" }, new StringWriter());
        var data = JsonNode.Parse(File.ReadAllText(file)).AsObject();
        var trans = data["tables"]["InventTrans"].AsArray();
        // These edits are made after preparing, so the prepared records now point at a removed
        // transaction, an origin without its sales line and a marking against origin 999, which
        // does not exist.
        trans.Remove(trans.First(t => (long)t["RecId"] == 200));
        var lines = data["tables"]["SalesLine"].AsArray();
        lines.Remove(lines.First(t => (long)t["RecId"] == 12));
        trans.First(t => (long)t["RecId"] == 204)["MarkingRefInventTransOrigin"] = 999;
        File.WriteAllText(file, data.ToJsonString());
        var output = new StringWriter();
        Host.Run(file, "ELREDORProcessGenericReservationRecordsController", new[] { "parmReservationId=P" }, output);
        // LOT-1 belongs to the removed transaction and must not appear in the output at all, while
        // the other two lots are reported with their reasons after a tab.
        Assert.DoesNotContain("LOT-1", output.ToString());
        Assert.Contains("LOT-3 (Reservation)\tThe inventory movement of the transaction was not found.", output.ToString());
        Assert.Contains("LOT-4 (Reservation)\tMarking is not allowed", output.ToString());
        // Processing an id with no prepared records must finish without reporting an error.
        var (none, _) = Run("sales.json", "ELREDORProcessGenericReservationRecordsController", "parmReservationId=NONE");
        Assert.DoesNotContain("Error", none);
    }

    [Fact]
    public void FormShowsPreparedRecordsAndLookupListsIds()
    {
        // An answer of ? takes the lookup path: the field's registered lookup fills a control, and
        // the values are printed after Lookup and the field name, so P, prepared just before, must
        // be listed.
        var (output, _) = Process(d => { }, "Reservation", "?");
        Assert.Contains("Lookup parmReservationId: P", output);
        var file = Copy("sales.json");
        Host.Run(file, "ELREDORPrepareGenericReservationRecordsController", new[] { "parmReservationAction=Unreservation", "parmReservationId=A" }, new StringWriter());
        Host.Run(file, "ELREDORPrepareGenericReservationRecordsController", new[] { "parmReservationAction=Reservation", "parmReservationId=B" }, new StringWriter());
        var form = new StringWriter();
        // Running a table name as the target prints its rows. The two prepare runs under A and B
        // together give 6 rows, and each row's fields are separated by a vertical bar.
        Host.Run(file, "ELREDORReservationTableTmp", new string[0], form);
        Assert.Contains("6 rows", form.ToString());
        Assert.Contains("A | Unreservation | LOT-2 | 2026-12-26", form.ToString());
        var (empty, _) = Run("sales.json", "ELREDORReservationTableTmp");
        Assert.Contains("0 rows", empty);
    }

    [Fact]
    public void ParametersFormCreatesOneRecordAndEntityImportUpdatesIt()
    {
        var file = Path.GetTempFileName();
        // Minimal data: only the configuration key and no tables, so the parameters record must be
        // created by the form itself.
        File.WriteAllText(file, "{\"configurationKeys\": [\"ELREDOR\"], \"tables\": {}}");
        Host.Run(file, "InventParameters", new string[0], new StringWriter());
        // Opening the form a second time must reuse the existing record, which the Assert.Single
        // below checks.
        Host.Run(file, "InventParameters", new string[0], new StringWriter());
        Host.Run(file, "ELREDORParametersEntity.export", new string[0], new StringWriter());
        var data = JsonNode.Parse(File.ReadAllText(file)).AsObject();
        Assert.Single(data["tables"]["ELREDORParameters"].AsArray());
        // The export wrote a staging row. Editing it and importing must update the single
        // parameters record rather than add a second one.
        data["tables"]["ELREDORParametersStaging"][0]["SalesReservationsTimeFence"] = 7;
        File.WriteAllText(file, data.ToJsonString());
        Host.Run(file, "ELREDORParametersEntity.import", new string[0], new StringWriter());
        data = JsonNode.Parse(File.ReadAllText(file)).AsObject();
        Assert.Single(data["tables"]["ELREDORParameters"].AsArray());
        Assert.Equal(7, (int)data["tables"]["ELREDORParameters"][0]["SalesReservationsTimeFence"]);

        // With the configuration key removed, the import is refused: the message names the key,
        // the parameters keep 7, and the staging row's TransferStatus becomes Error.
        data["configurationKeys"] = new JsonArray();
        data["tables"]["ELREDORParametersStaging"][0]["SalesReservationsTimeFence"] = 1;
        File.WriteAllText(file, data.ToJsonString());
        var output = new StringWriter();
        Host.Run(file, "ELREDORParametersEntity.import", new string[0], output);
        Assert.Contains("configuration key ELREDOR is disabled", output.ToString());
        data = JsonNode.Parse(File.ReadAllText(file)).AsObject();
        Assert.Equal(7, (int)data["tables"]["ELREDORParameters"][0]["SalesReservationsTimeFence"]);
        Assert.Equal("Error", (string)data["tables"]["ELREDORParametersStaging"][0]["TransferStatus"]);
    }
}
