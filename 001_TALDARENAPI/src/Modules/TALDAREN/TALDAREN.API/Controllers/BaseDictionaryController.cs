/*
 * Generic CRUD endpoints for a repository-backed entity T exchanged as TDto, plus a cached name
 * list for combo boxes. GetForList fills the cache on its first call. Update and Delete remove
 * that entry after writing, so the next list call reloads from the repository. Filtered applies
 * the optional filter helper, then Kendo paging and sorting.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers;

public abstract class BaseDictionaryController<T, TDto, TFilter>(IRepository<T> repository, IMapper mapper, ICacheService cache, IKendoHelper kendoHelper, IFilterHelper<T, TFilter> tHelper = null)
    : BaseController(mapper)
    where T : Core.Models.BaseModel
    where TDto : BaseDto
    where TFilter : BaseFilterDto
{
    private readonly IRepository<T> _tRepository = repository;
    private protected readonly ICacheService Cache = cache;
    private readonly IFilterHelper<T, TFilter> _tHelper = tHelper;
    private readonly IMapper _mapper = mapper;
    private readonly IKendoHelper _kendoHelper = kendoHelper;
    /// <summary>
    /// One cache entry per entity type: a T named Site uses "SiteForComboBox".
    /// </summary>
    protected string ComboBoxCacheKey { get; } = typeof(T).Name + "ForComboBox";

    #region Стандартный CRUD

    [HttpGet]
    [Route("{id}")]
    public virtual async Task<IActionResult> Get(int id)
    {
        // Only 0 is rejected. An unknown id reaches Ok<TDto> with null and returns Ok(null)
        // without the envelope.
        if (id == 0)
        {
            return BadRequest("Переданы некорректные данные");
        }

        var item = await _tRepository.GetByIdAsync(id);
        return Ok<TDto>(item);
    }

    [HttpGet]
    [Route("ForList")]
    public virtual async Task<IActionResult> GetForList()
    {
        var result = Cache.Get<List<SimpleDto>>(ComboBoxCacheKey);
        if (result == null)
        {
            // The list is sorted by Name before it is cached, so cached and fresh responses share
            // the same order.
            result = (await _tRepository.Query().ToListAsync()).MapToListOf<SimpleDto>(_mapper).OrderBy(i => i.Name).ToList();
            Cache.Set(ComboBoxCacheKey, result);
        }
        return Ok<List<SimpleDto>>(result, result.Count);
    }

    [HttpPost]
    [Route("Filtered")]
    public virtual async Task<IActionResult> PostFiltered([FromBody] TFilter filter)
    {
        var query = _tRepository.Query();
        if (_tHelper != null)
        {
            // Without a filter helper, the whole table goes to Kendo.
            query = _tHelper.GetFilteredQuery(query, filter);
        }

        // The Kendo total, not the page length, becomes DataCount.
        var kendoResult = await _kendoHelper.ToDataSourceResultAsync<T, TDto>(query, filter!.Request);
        //http 200
        return Ok<List<TDto>>(kendoResult.data, kendoResult.total);
    }

    [HttpPut]
    [Route("")]
    public virtual async Task<IActionResult> Update(TDto dto)
    {
        // Site-group clearing is not requested, so binding errors on site fields still fail the
        // update.
        var (isModelValid, modelCheckingResult) = ValidateModel<T, TDto>(ModelState, dto);
        if (isModelValid == false)
        {
            return BadRequest(modelCheckingResult);
        }

        var model = dto.MapTo<T>(_mapper);
        await _tRepository.SaveOrUpdateAsync(model);

        // Dropping the combo-box entry after the save keeps the cached list from serving old
        // names.
        InvalidateCache();

        return Ok<TDto>(model);
    }

    [HttpDelete]
    [Route("delete/{id}")]
    public virtual async Task<IActionResult> Delete(int id)
    {
        var model = await _tRepository.GetByIdAsync(id);

        if (model == null)
        {
            return BadRequest("Переданы некорректные данные");
        }

        await _tRepository.DeleteAsync(model);

        InvalidateCache();

        // Goes through the Ok override, so the client gets an envelope with Data true and
        // DataCount 0.
        return Ok(true);
    }

    #endregion Стандартный CRUD

    #region Работа с кешем

    /// <summary>Удаляет кеш для <see cref="T" /></summary>
    protected void InvalidateCache()
    {
        Cache.Remove(ComboBoxCacheKey);
    }

    #endregion Работа с кешем
}
