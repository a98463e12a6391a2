namespace TALDAREN.API.Filters;

using Core.DAL;
using Microsoft.AspNetCore.Mvc.Filters;
using NHibernate;

public class CloseSessionFilter : IAsyncActionFilter
{
    private readonly ISession _session;

    public CloseSessionFilter(ISession session)
    {
        _session = session;
    }

    public async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        try
        {
            await next();
        }
        finally
        {
            await _session.Commit();
        }
    }
}
