using Microsoft.Extensions.DependencyInjection;
using NHibernate;

namespace TALDAREN.API.Tests;

/// <summary>Back office rows that the controllers name by a fixed id (pipelines 29, 76, 98, status 643, site network 1).</summary>
public static class FixedIds
{
    /// <summary>Writes the row with this id unless it is there, and moves the table's id sequence past it.</summary>
    public static void Ensure(this ApiFactory api, string table, int id, string columns = "", string values = "")
    {
        using var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession();
        using var transaction = session.BeginTransaction();
        // Columns and values begin with a comma because id comes first, e.g. ", name" and ", 'Сеть
        // 1'". On a rerun the existing row is kept.
        session.CreateSQLQuery($"insert into {table} (id{columns}) values ({id}{values}) on conflict (id) do nothing").ExecuteUpdate();
        // The PostgreSQL sequence is set to at least 1000. With a max id of 98 the next sequence
        // id is 1001, so it never hands out a fixed id.
        session.CreateSQLQuery($"select setval(pg_get_serial_sequence('{table}', 'id'), greatest((select max(id) from {table}), 1000))").UniqueResult();
        transaction.Commit();
    }
}
