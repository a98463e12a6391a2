/*
 * Resolves the employee whose Login equals the current HTTP user's identity name, and keeps the
 * first match in the instance.
 */
using Microsoft.AspNetCore.Http;
using NHibernate.Linq;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;

namespace TALDAREN.API.Core.Services;

public class EmployeeService(IHttpContextAccessor httpContextAccessor, IRepository<Employee> employeeRepository) : IEmployeeService
{
    private Employee _current;

    public async Task<Employee> GetCurrentAsync()
    {
        var login = httpContextAccessor.HttpContext?.User.Identity?.Name;
        // The query repeats on each call while no employee has been found; once one is found,
        // later calls return it without querying.
        if (_current == null && !string.IsNullOrEmpty(login))
            _current = await employeeRepository.Query().FirstOrDefaultAsync(e => e.Login == login);

        return _current;
    }
}
