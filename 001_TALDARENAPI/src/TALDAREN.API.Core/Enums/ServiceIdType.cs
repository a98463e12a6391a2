namespace Common.Enums;

/// <summary>
///     Сервис, в который выполняется вход (AuditAuth.ServiceId)
/// </summary>
public enum ServiceIdType
{
    TALDAREN = 1
}
