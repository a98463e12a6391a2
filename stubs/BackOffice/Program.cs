// Stand-in for the back office, a server outside TALDAREN that takes in the Tilda form events (stubs/, README).
// Usage: dotnet run --project stubs/BackOffice -- --urls http://127.0.0.1:5082 [--Store events.jsonl]
// TALDAREN.API's ExternalEventHelper posts to {BackOffice:Url}/api/TildaEvent/Delivery and /api/TildaEvent/Common.
// It keeps every event it accepts (in memory, and one JSON line each in the Store file when that is set) and lists them
// at GET api/TildaEvent; it refuses (400) an event whose phone has fewer than 10 digits, as no one can call it back.
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;

BackOfficeServer.Create(args).Run();

public static class BackOfficeServer
{
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var app = builder.Build();
        var events = new ConcurrentQueue<JsonObject>();
        var store = app.Configuration["Store"];
        var storeLock = new object();

        app.MapPost("api/TildaEvent/{kind}", async (string kind, HttpRequest request) =>
        {
            if (kind is not ("Delivery" or "Common"))
                return Results.NotFound();

            if (await JsonNode.ParseAsync(request.Body) is not JsonObject body)
                return Results.BadRequest("a JSON object is expected");

            var phone = body.FirstOrDefault(p => p.Key.Equals("phone", StringComparison.OrdinalIgnoreCase)).Value?.ToString() ?? "";
            if (phone.Count(char.IsDigit) < 10)
                return Results.BadRequest($"phone '{phone}' has fewer than 10 digits");

            var received = new JsonObject { ["kind"] = kind, ["receivedOn"] = DateTime.UtcNow, ["event"] = body };
            events.Enqueue(received);
            if (!string.IsNullOrEmpty(store))
                lock (storeLock)
                    File.AppendAllText(store, received.ToJsonString() + Environment.NewLine);

            return Results.Ok(new { number = events.Count });
        });

        app.MapGet("api/TildaEvent", () => Results.Json(events.ToArray(), new JsonSerializerOptions()));

        return app;
    }
}
