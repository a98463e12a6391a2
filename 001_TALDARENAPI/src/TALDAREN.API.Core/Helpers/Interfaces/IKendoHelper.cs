using System.Linq.Expressions;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

public interface IKendoHelper
{
    /// <summary>Фильтрует, сортирует и постранично выбирает записи для грида; возвращает страницу в <typeparamref name="TDto" /> и общее число записей</summary>
    Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(IQueryable<T> query, DataSourceRequest request);

    /// <summary>
    ///     То же, страница выбирается выражением <paramref name="selector" /> (только нужные поля) и отображается в <typeparamref name="TDto" />;
    ///     поле <paramref name="selectorData" /> с выражением сущность - сущность (коллекция) выбирается для страницы отдельным запросом
    /// </summary>
    Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(IQueryable<T> query, DataSourceRequest request, Expression<Func<T, T>> selector,
        IEnumerable<KendoSelectorData> selectorData = null, CancellationToken cancellationToken = default);

    /// <summary>То же с выборкой в <typeparamref name="TResult" />: поля <paramref name="selectorData" /> сортируются и фильтруются по их выражениям над сущностью</summary>
    Task<(List<TResult> data, int total)> ToDataSourceResultAsync<T, TResult>(IQueryable<T> query, DataSourceRequest request, Expression<Func<T, TResult>> selector,
        IEnumerable<KendoSelectorData> selectorData);

    /// <summary>Грид по списку в памяти с отображением в <typeparamref name="TDto" /></summary>
    Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(List<T> list, DataSourceRequest request);

    /// <summary>Грид по списку в памяти</summary>
    Task<(List<T> data, int total)> ToDataSourceResultAsync<T>(List<T> list, DataSourceRequest request);
}
