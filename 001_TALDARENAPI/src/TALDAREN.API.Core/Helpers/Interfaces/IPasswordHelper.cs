using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Checks an employee's password against the stored hash.
/// </summary>
public interface IPasswordHelper
{
    /// <summary>Совпадает ли пароль с хешем пароля сотрудника; для отсутствующего сотрудника - false</summary>
    bool VerifyHashedPassword(Employee employee, string password);
}
