/*
 * One logged sign-in attempt: its time, outcome, submitted login and password, calling service and
 * user agent.
 */
using Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Попытка входа (журнал аутентификации)
/// </summary>
public class AuditAuth : BaseModel
{
    public virtual DateTime DateAuth { get; set; }
    public virtual bool Success { get; set; }
    public virtual string Login { get; set; }
    public virtual string Password { get; set; }
    public virtual ServiceIdType ServiceId { get; set; }
    public virtual string UserAgent { get; set; }
}
