/*
 * Checks an employee's password against the ASP.NET Core Identity hash stored on the employee,
 * returning false instead of throwing for missing input or a hash that cannot be parsed.
 */
using Microsoft.AspNetCore.Identity;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Core.Helpers;

/// <summary>
///     Пароли сотрудников хранятся хешем ASP.NET Core Identity (Employee.PasswordHash)
/// </summary>
public class PasswordHelper : IPasswordHelper
{
    private readonly PasswordHasher<Employee> _hasher = new();

    public bool VerifyHashedPassword(Employee employee, string password)
    {
        if (employee == null || string.IsNullOrEmpty(employee.PasswordHash) || password == null)
            return false;

        try
        {
            // Only Failed rejects, so SuccessRehashNeeded still counts as a match.
            return _hasher.VerifyHashedPassword(employee, employee.PasswordHash, password) != PasswordVerificationResult.Failed;
        }
        catch (FormatException)
        {
            // хеш не в формате Identity
            return false;
        }
    }
}
