/*
 * One availability check result: the site and page checked, when the check ran, and the HTTP
 * status code returned.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Результат проверки доступности страницы
/// </summary>
public class MonitorPages : BaseModel
{
    public virtual Site Site { get; set; }
    public virtual Page Page { get; set; }
    public virtual DateTime CreatedOn { get; set; }
    public virtual int HttpStatusCode { get; set; }
}
