namespace TALDAREN.API.Core.Services.Interfaces;

public interface IChatGptService
{
    /// <summary>Ответ модели на сообщение <paramref name="message" /></summary>
    Task<string> SendMessage(string message);
}
