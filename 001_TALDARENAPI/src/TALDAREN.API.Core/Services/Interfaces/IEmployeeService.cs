using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Core.Services.Interfaces;

public interface IEmployeeService
{
    /// <summary>Сотрудник, чей логин указан в токене текущего запроса</summary>
    Task<Employee> GetCurrentAsync();
}
