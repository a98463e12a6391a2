using NHibernate;

namespace TALDAREN.API.Core.DAL;

public static class SessionExtensions
{
    /// <summary>
    ///     Фиксирует изменения сессии: сохраняет их в текущей транзакции либо в новой
    /// </summary>
    public static async Task Commit(this ISession session, CancellationToken cancellationToken = default)
    {
        if (!session.IsOpen)
            return;

        var transaction = session.GetCurrentTransaction();
        if (transaction is not { IsActive: true })
            transaction = session.BeginTransaction();

        using (transaction)
        {
            await transaction.CommitAsync(cancellationToken);
        }
    }
}
