/*
 * An employee login with the back-office client it belongs to; both are keyed by BaseDto's Id.
 */
namespace TALDAREN.DTO;

public class BackOfficeClientDto : BaseDto
{
    public string Name { get; set; }
}

public class EmployeeDto : BaseDto
{
    public string Login { get; set; }

    public BackOfficeClientDto Client { get; set; }
}
