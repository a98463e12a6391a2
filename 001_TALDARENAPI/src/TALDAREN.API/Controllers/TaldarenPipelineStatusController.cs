using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers;

/// <summary>
/// Taldaren Pipeline Status controller class
/// </summary>
public class TaldarenPipelineStatusController : BaseDictionaryController<TaldarenPipelineStatus, TaldarenPipelineStatusDto, TaldarenPipelineStatusFilterDto>
{
    private readonly IRepository<TaldarenPipelineStatus> _taldarenPipelineStatusRepository;
    private readonly IRepository<TaldarenPipeline> _taldarenPipelineRepository;
    private readonly IMapper _mapper;
    private readonly IKendoHelper _kendoHelper;
    private readonly ITaldarenPipelineStatusHelper _taldarenPipelineStatusHelper;
    private readonly IEmployeeService _employeeService;


    /// <summary>
    /// Constructor of <see cref="TaldarenPipelineStatusController"/>
    /// </summary>
    /// <param name="taldarenPipelineStatusRepository">Instance of <see cref="IRepository{TaldarenPipelineStatus}"/></param>
    /// <param name="taldarenPipelineRepository">Instance of <see cref="IRepository{TaldarenPipeline}"/></param>
    /// <param name="mapper">Instance of <see cref="IMapper"/></param>
    /// <param name="cache">Instance of <see cref="ICacheService"/></param>
    /// <param name="kendoHelper">Instance of <see cref="IKendoHelper"/></param>
    /// <param name="taldarenPipelineStatusHelper">Instance of <see cref="ITaldarenPipelineStatusHelper"/></param>
    /// <param name="employeeService">Instance of <see cref="IEmployeeService"/></param>
    /// <param name="tHelper">Instance of <see cref="IFilterHelper{TaldarenPipelineStatus, BaseFilterDto}"/></param>
    public TaldarenPipelineStatusController(
        IRepository<TaldarenPipelineStatus> taldarenPipelineStatusRepository,
        IRepository<TaldarenPipeline> taldarenPipelineRepository,
        IMapper mapper,
        ICacheService cache,
        IKendoHelper kendoHelper,
        ITaldarenPipelineStatusHelper taldarenPipelineStatusHelper,
        IEmployeeService employeeService,
        IFilterHelper<TaldarenPipelineStatus, BaseFilterDto> tHelper = null)
        : base(taldarenPipelineStatusRepository, mapper, cache, kendoHelper, tHelper)
    {
        _employeeService = employeeService;
        _taldarenPipelineStatusHelper = taldarenPipelineStatusHelper;
        _taldarenPipelineRepository = taldarenPipelineRepository;
        _taldarenPipelineStatusRepository = taldarenPipelineStatusRepository;
        _kendoHelper = kendoHelper;
        _mapper = mapper;
    }

    /// <summary>
    /// Updates the specified <paramref name="dto"/>
    /// </summary>
    /// <param name="dto">Instance of <see cref="TaldarenPipelineStatusDto"/></param>
    /// <returns><see cref="TaldarenPipelineStatusDto"/></returns>
    [HttpPut]
    [Route("")]
    public override async Task<IActionResult> Update([FromBody]TaldarenPipelineStatusDto dto)
    {
        // Drops any validation entry for the nested pipeline's name, so a status can point at its
        // pipeline (for example by Id) without the pipeline name having to pass validation.
        ModelState.Remove("Pipeline.Name");

        var (isValid, validationMessage) = ValidateModel<TaldarenPipelineStatus, TaldarenPipelineStatusDto>(ModelState, dto, false);

        if (!isValid)
        {
            return BadRequest(validationMessage);
        }

        var model = dto.MapTo<TaldarenPipelineStatus>(_mapper);

        if (dto.IsNew)
        {
            // The creator is stamped only on insert. On update, CreatedBy is whatever the DTO
            // mapped to, so the DTO must carry it back or it is overwritten.
            model.CreatedBy = await _employeeService.GetCurrentAsync();
        }

        await _taldarenPipelineStatusRepository.SaveOrUpdateAsync(model);

        // Cache is cleared only after the save succeeds, so base-class cached lists are refreshed
        // and never show the new row before it is stored.
        InvalidateCache();

        // A single saved item is returned, so the total is passed as 0.
        return Ok<TaldarenPipelineStatusDto>(model, 0);
    }

    /// <summary>
    /// Gets filtered data based on the specified <paramref name="filter"/>
    /// </summary>
    /// <param name="filter">Instance of <see cref="TaldarenPipelineStatusFilterDto"/></param>
    /// <returns>List of type <see cref="TaldarenPipelineStatusDto"/> with the total count</returns>
    [HttpPost]
    [Route("Filtered")]
    public override async Task<IActionResult> PostFiltered([FromBody]TaldarenPipelineStatusFilterDto filter)
    {
        // The helper applies the custom filter fields first. The Kendo request then handles
        // paging, sorting and the total over that filtered query.
        var dataQuery = _taldarenPipelineStatusHelper.GetFilteredQuery(_taldarenPipelineStatusRepository.Query(), filter);

        // The projection reads only the columns the list shows. Each foreign-key Id is checked
        // before its navigation is read, so a status without a colour, pipeline or creator gets
        // null there instead of an empty nested object.
        var (data, total) = await _kendoHelper.ToDataSourceResultAsync<TaldarenPipelineStatus, TaldarenPipelineStatusDto>(dataQuery, filter.Request, e => new TaldarenPipelineStatus
        {
            Id = e.Id,
            Name = e.Name,
            Color = e.ColorId != null ? new HtmlColor
            {
                Id = e.Color.Id,
                Name = e.Color.Name,
                ColorValue = e.Color.ColorValue
            } : null,
            IsStart = e.IsStart,
            IsEnd = e.IsEnd,
            SortIndex = e.SortIndex,
            Weight = e.Weight,
            ToDo = e.ToDo,
            Pipeline = e.PipelineId != null ? new TaldarenPipeline
            {
                Id = e.Pipeline.Id,
                Name = e.Pipeline.Name
            } : null,
            CreatedOn = e.CreatedOn,
            CreatedBy = e.CreatedById != null ? new Employee
            {
                Id = e.CreatedBy.Id,
                Client = e.CreatedBy.ClientId != null ? new BackOfficeClient
                {
                    Name = e.CreatedBy.Client.Name
                } : null
            } : null
        });

        return Ok<List<TaldarenPipelineStatusDto>>(data, total);
    }

    /// <summary>
    /// Gets all items for list with type <paramref name="type"/>
    /// </summary>
    /// <param name="type">Instance of type <see cref="EntityType"/></param>
    /// <returns>List of type <see cref="SimpleDto"/></returns>
    [HttpGet]
    [Route("ForList/{type}")]
    public async Task<IActionResult> GetForList(EntityType type)
    {
        // Only Id and Name are loaded. Sorting by name happens in memory on the mapped DTOs, after
        // the query runs.
        var result = (await _taldarenPipelineStatusRepository.Query().Where(e => e.Pipeline.Type == type).Select(e => new TaldarenPipelineStatus
        {
            Id = e.Id,
            Name = e.Name
        }).ToListAsync())
            .MapToListOf<SimpleDto>(_mapper)
            .OrderBy(i => i.Name)
            .ToList();

        // This list is not paged, so the total equals the number of items returned.
        return Ok<List<SimpleDto>>(result, result.Count);
    }

    /// <summary>
    /// Gets all items for taldaren pipeline status list with type
    /// </summary>
    /// <returns>List of type <see cref="SimpleDto"/></returns>
    [HttpGet]
    [Route("ForType")]
    public async Task<IActionResult> GetForListType()
    {
        // Every pipeline is returned unfiltered, with only Id and Name, sorted by name in memory.
        var result = (await _taldarenPipelineRepository.Query().Select(e => new TaldarenPipeline
        {
            Id = e.Id,
            Name = e.Name
        }).ToListAsync())
            .MapToListOf<SimpleDto>(_mapper)
            .OrderBy(i => i.Name)
            .ToList();

        return Ok<List<SimpleDto>>(result, result.Count);
    }
}
