using System.Linq.Expressions;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

public interface IKendoHelper
{
    /// <summary>Фильтрует, сортирует и постранично выбирает записи для грида; возвращает страницу в <typeparamref name="TDto" /> и общее число записей</summary>
    Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(IQueryable<T> query, DataSourceRequest request);

    /// <summary>То же с выборкой <paramref name="selector" /> полей записей и дополнительными выборками <paramref name="selectorData" /></summary>
    Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(IQueryable<T> query, DataSourceRequest request,
        Expression<Func<T, T>> selector, IEnumerable<KendoSelectorData> selectorData = null, CancellationToken cancellationToken = default);
}
