using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Xunit;

[CollectionDefinition("host", DisableParallelization = true)]
public class HostCollection { }

/// <summary>Runs the jobs through the start program on copies of the example data.</summary>
[Collection("host")]
public class JobTests
{
    private static (string output, JsonObject data) Run(string example, string target, params string[] answers) => Run(example, null, target, answers);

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
}
