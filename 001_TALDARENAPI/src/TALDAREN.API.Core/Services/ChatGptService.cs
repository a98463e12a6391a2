/*
 * Sends one user message to the OpenAI-compatible chat endpoint configured under the ChatGpt keys
 * and returns the reply text. The ChatClient is built on the first call and reused for the rest of
 * this instance's life.
 */
using System.ClientModel;
using Microsoft.Extensions.Configuration;
using OpenAI;
using OpenAI.Chat;
using TALDAREN.API.Core.Services.Interfaces;

namespace TALDAREN.API.Core.Services;

/// <summary>
///     Чат-модель по адресу ChatGpt:Url (OpenAI-совместимый chat completions) с ключом ChatGpt:Key и моделью ChatGpt:Model
/// </summary>
public class ChatGptService(IConfiguration configuration) : IChatGptService
{
    private ChatClient _client;

    public async Task<string> SendMessage(string message)
    {
        _client ??= CreateClient();
        ChatCompletion completion = await _client.CompleteChatAsync(new UserChatMessage(message ?? string.Empty));
        // A reply can arrive in several content parts; their text is joined with no separator.
        return string.Concat(completion.Content.Select(part => part.Text));
    }

    private ChatClient CreateClient()
    {
        var url = configuration["ChatGpt:Url"];
        var key = configuration["ChatGpt:Key"];
        if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(key))
            throw new InvalidOperationException("ChatGpt:Url and ChatGpt:Key must be set");

        // The model falls back to gpt-4o-mini when ChatGpt:Model is unset; a missing Url or Key
        // throws on the first SendMessage, not at construction.
        return new ChatClient(configuration["ChatGpt:Model"] ?? "gpt-4o-mini", new ApiKeyCredential(key), new OpenAIClientOptions { Endpoint = new Uri(url) });
    }
}
