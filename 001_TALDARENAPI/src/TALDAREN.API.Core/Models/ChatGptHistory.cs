namespace TALDAREN.API.Core.Models;

/// <summary>
///     Запрос к ChatGPT и его ответ
/// </summary>
public class ChatGptHistory : BaseModel
{
    public virtual string Request { get; set; }
    public virtual string Result { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
