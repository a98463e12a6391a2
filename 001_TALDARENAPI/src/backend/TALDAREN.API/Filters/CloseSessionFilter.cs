/*
 * Action filter that commits the NHibernate session after a controller action, but only when the
 * action finished without an exception.
 */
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
        ActionExecutedContext? executed = null;
        try
        {
            // If next() itself throws, executed stays null, so the finally block skips the commit
            // and the exception propagates.
            executed = await next();
        }
        finally
        {
            // An exception recorded on the executed context also prevents the commit, even if the
            // exception was later handled.
            if (executed != null && executed.Exception == null)
            {
                await _session.Commit();
            }
        }
    }
}
