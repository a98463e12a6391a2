// Stand-in for the chat-completion AI service (ChatGPT), which is outside TALDAREN and can't be had here (stubs/, README).
// Usage: dotnet run --project stubs/ChatCompletion -- --urls http://127.0.0.1:5081 --ApiKey <key>
// TALDAREN.API's ChatGptService (OpenAI client) posts to {ChatGpt:Url}/chat/completions, ChatGpt:Url being http://127.0.0.1:5081/v1.
// It checks the bearer key (401 unless it is --ApiKey), the model and the messages (400), and answers in the chat-completion
// format with the last user message read back and the word counts as usage. It has no model: the reply is not generated text.
using System.Text.Json.Nodes;

ChatCompletionServer.Create(args).Run();

public static class ChatCompletionServer
{
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var app = builder.Build();
        var apiKey = app.Configuration["ApiKey"];
        var number = 0;

        app.MapPost("v1/chat/completions", async (HttpRequest request) =>
        {
            if (string.IsNullOrEmpty(apiKey) || request.Headers.Authorization.ToString() != "Bearer " + apiKey)
                return Error(401, "invalid_api_key", "Incorrect API key provided");

            if (await JsonNode.ParseAsync(request.Body) is not JsonObject body)
                return Error(400, "invalid_request_error", "a JSON object is expected");
            var model = body["model"]?.ToString();
            if (string.IsNullOrEmpty(model) || body["messages"] is not JsonArray { Count: > 0 } messages)
                return Error(400, "invalid_request_error", "'model' and 'messages' are required");

            var prompt = messages.Select(m => Text(m?["content"])).Sum(Words);
            var answer = Text(messages.LastOrDefault(m => m?["role"]?.ToString() == "user")?["content"]);

            return Results.Json(new JsonObject
            {
                ["id"] = $"chatcmpl-{Interlocked.Increment(ref number)}",
                ["object"] = "chat.completion",
                ["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                ["model"] = model,
                ["choices"] = new JsonArray(new JsonObject
                {
                    ["index"] = 0,
                    ["message"] = new JsonObject { ["role"] = "assistant", ["content"] = answer },
                    ["finish_reason"] = "stop"
                }),
                ["usage"] = new JsonObject
                {
                    ["prompt_tokens"] = prompt,
                    ["completion_tokens"] = Words(answer),
                    ["total_tokens"] = prompt + Words(answer)
                }
            });
        });

        return app;
    }

    // content is a string or an array of parts {type: "text", text}
    private static string Text(JsonNode content) => content switch
    {
        JsonArray parts => string.Concat(parts.Select(p => p?["text"]?.ToString())),
        null => "",
        _ => content.ToString()
    };

    private static int Words(string text) => text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Length;

    private static IResult Error(int status, string code, string message) =>
        Results.Json(new { error = new { message, type = code, code } }, statusCode: status);
}
