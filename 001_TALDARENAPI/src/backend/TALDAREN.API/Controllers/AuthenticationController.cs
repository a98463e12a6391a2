/*
 * Checks an employee's login and password, records every attempt in an audit table, and returns
 * whether verification succeeded. The credentials come from the u-login and u-password request
 * headers rather than the body. The User-Agent header is also required and is stored with each
 * audit record.
 */
namespace TALDAREN.API.Controllers;

using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Core.Helpers.Interfaces;
using Core.Models;
using Core.Repository.Interfaces;
using global::Common.Enums;
using Microsoft.AspNetCore.Mvc;

public class AuthenticationController : BaseController
{
    private readonly IRepository<AuditAuth> _auditAuthRepository;
    private readonly IRepository<Employee> _employeeRepository;
    private readonly IPasswordHelper _passwordHelper;

    /// <inheritdoc />
    public AuthenticationController(IMapper mapper, IRepository<Employee> employeeRepository, IRepository<AuditAuth> auditAuthRepository, IPasswordHelper passwordHelper) : base(mapper)
    {
        _employeeRepository = employeeRepository;
        _passwordHelper = passwordHelper;
        _auditAuthRepository = auditAuthRepository;
    }

    [HttpPost]
    [Route("Login")]
    public async Task<IActionResult> Login([Required][FromHeader(Name = "u-login")] string login,
        [Required][FromHeader(Name = "u-password")] string password, [Required][FromHeader(Name = "User-Agent")] string userAgent, CancellationToken cancellationToken)
    {
        // Only an active employee whose login matches exactly is considered. If several match, the
        // first one the query returns is used.
        var employee = await _employeeRepository.Query().FirstOrDefaultAsync(e =>
            e.Login == login && e.IsActive, cancellationToken);

        // Whatever the verification returns is used for both the audit record and the response, so
        // the two always agree.
        var auth = _passwordHelper.VerifyHashedPassword(employee, password);

        // The audit row is saved for failed attempts as well as successful ones. Its Password
        // field is set to an empty string, so the submitted password is not stored.
        await _auditAuthRepository.SaveAsync(new AuditAuth
        {
            DateAuth = DateTime.UtcNow,
            Success = auth,
            Login = login,
            Password = string.Empty,
            ServiceId = ServiceIdType.TALDAREN,
            UserAgent = userAgent
        }, cancellationToken);

        // The response is 200 whether or not verification succeeded; callers must read the
        // returned value to know the outcome.
        return Ok(auth);
    }
}
