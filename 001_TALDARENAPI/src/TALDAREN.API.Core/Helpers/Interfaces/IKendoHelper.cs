using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

public interface IKendoHelper
{
    /// <summary>Фильтрует, сортирует и постранично выбирает записи для грида; возвращает страницу в <typeparamref name="TDto" /> и общее число записей</summary>
    Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(IQueryable<T> query, DataSourceRequest request);
}
