using System.Linq.Expressions;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Transport models visible on a site, selected by model, by service or by autopark category, and
/// the model grid filter. The id lists are worked out beforehand by the caller.
/// </summary>
public interface ITransportModelHelper
{
    /// <summary>Модели, видимые на сайте (в строке сайта либо его сети), по условию</summary>
    Task<List<TransportModelDto>> GetModels(int siteId, Expression<Func<TransportModel, bool>> predicate);

    /// <summary>Видимые на сайте модели услуг по условию</summary>
    Task<List<TransportModelDto>> GetModelsByService(int siteId, Expression<Func<Service, bool>> predicate);

    /// <summary>Видимые на сайте модели кластеров транспорта категорий автопарка по условию</summary>
    Task<List<TransportModelDto>> GetModelsByAutoparkCategory(int siteId, Expression<Func<AutoparkCategory, bool>> predicate);

    /// <summary>Фильтр грида моделей: модель, сайты (модели со строками сайтов) и сети</summary>
    IQueryable<TransportModel> GetFilteredQuery(IQueryable<TransportModel> query, TransportModelFilterDto filter, List<int> visibleTransportIds,
        List<int> tempUnableTransportIds, List<int?> siteTransportIds);
}
