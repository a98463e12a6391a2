/*
 * Serves HTTP endpoints for SEO sub-clusters on top of a generic dictionary controller. Creating a
 * sub-cluster also creates one SeoPlanning row per site, copying the site's network, town and
 * microregion along with the sub-cluster's priority, cluster and employee. Deleting a sub-cluster
 * removes its planning rows first. The filtered list is built inside the query, with nested
 * objects created only where their foreign key is set. The dynamic list is served from a cached
 * full list under the base class's combo-box key, and Update and Delete call InvalidateCache after
 * they write.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.DTO;
using CALVIREL.Common.Extensions;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers;

public class TaldarenSeoSubClusterController
    : BaseDictionaryController<TaldarenSeoSubCluster, TaldarenSeoSubClusterDto, TaldarenSeoSubClusterFilterDto>
{
    private readonly IRepository<TaldarenSeoSubCluster> _taldarenSeoSubClusterRepository;
    private readonly IRepository<SeoPlanning> _seoPlanningRepository;
    private readonly IRepository<Site> _siteRepository;
    private readonly IMapper _mapper;
    private readonly IEmployeeService _employeeService;

    private readonly ITaldarenSeoSubClusterHelper _taldarenSeoSubClusterHelper;
    private readonly IKendoHelper _kendoHelper;
    private readonly IRepository<TaldarenPipelineStatus> _taldarenPipelineStatusRepository;

    /// <summary>
    /// The same sub-cluster repository goes to the base class and is also kept as a typed field for
    /// the queries here. The filter helper is optional and is null when not supplied.
    /// </summary>
    public TaldarenSeoSubClusterController(
        IRepository<TaldarenSeoSubCluster> repository,
        IMapper mapper,
        ICacheService cache,
        ITaldarenSeoSubClusterHelper taldarenSeoSubClusterHelper,
        IRepository<Site> siteRepository,
        IKendoHelper kendoHelper,
        IRepository<TaldarenPipelineStatus> taldarenTaldarenPipelineStatusRepository,
        IRepository<SeoPlanning> seoPlanningRepository,
        IEmployeeService employeeService,
        IFilterHelper<TaldarenSeoSubCluster, BaseFilterDto> tHelper = null
    ) : base(repository, mapper, cache, kendoHelper, tHelper)
    {
        _taldarenSeoSubClusterRepository = repository;
        _taldarenSeoSubClusterHelper = taldarenSeoSubClusterHelper;
        _employeeService = employeeService;
        _siteRepository = siteRepository;
        _taldarenPipelineStatusRepository = taldarenTaldarenPipelineStatusRepository;
        _seoPlanningRepository = seoPlanningRepository;
        _mapper = mapper;
        _kendoHelper = kendoHelper;
    }


    [HttpPut]
    [Route("")]
    public override async Task<IActionResult> Update([FromBody] TaldarenSeoSubClusterDto dto)
    {
        // These nested Name entries are dropped from ModelState before validation, so errors on
        // them alone do not turn the request into a BadRequest.
        ModelState.Remove("Priority.Name");
        ModelState.Remove("Employee.Name");
        ModelState.Remove("SeoCluster.Name");

        var (isValid, validationErrors) = ValidateModel<TaldarenSeoSubCluster, TaldarenSeoSubClusterDto>(ModelState, dto);
        if (!isValid)
            return BadRequest(validationErrors);

        // This loads every site, keeping only ids plus network, town and microregion. The HasValue
        // checks stop a missing navigation from being dereferenced. The list is read on every
        // call, but only the IsNew branch uses it.
        var sites = await _siteRepository.Query()
            .Select(e => new Site
            {
                Id = e.Id,
                SiteNetworkId = e.SiteNetworkId,
                SiteNetwork = e.SiteNetworkId.HasValue ? new SiteNetwork {Id = e.SiteNetwork.Id} : null,
                TownId = e.TownId,
                Town = e.TownId.HasValue ? new Town {Id = e.Town.Id, MicroregionId = e.Town.MicroregionId} : null,
            }).ToListAsync();


        var model = dto.MapTo<TaldarenSeoSubCluster>(_mapper);

        // The pipeline status with Id 1 becomes the starting status of each new planning row. If
        // no such row exists, the value is null.
        var pipeline = await _taldarenPipelineStatusRepository.Query().FirstOrDefaultAsync(e => e.Id == 1);

        // Only new sub-clusters get creation stamps and planning rows. With three sites, three
        // SeoPlanning rows are saved here, all pointing at the sub-cluster model, before that
        // model is itself saved at the end of the method.
        if (dto.IsNew)
        {
            var employee = await _employeeService.GetCurrentAsync();
            model.CreatedOn = DateTime.UtcNow;
            model.CreatedBy = employee;

            foreach (var site in sites)
            {
                var seoPlanning = new SeoPlanning
                {
                    SeoSubCluster = model,
                    Site = site,
                    PriorityId = dto.Priority?.Id,
                    SiteNetwork = site.SiteNetworkId.HasValue ? new SiteNetwork {Id = site.SiteNetwork.Id} : null,
                    TownId = site.TownId,
                    MicroregionId = site.TownId.HasValue ? site.Town.MicroregionId : null,
                    PipelineStatus = pipeline,
                    SeoCluster = model.SeoCluster,
                    Employee = model.Employee,
                    CreatedOn = DateTime.UtcNow,
                    CreatedBy = employee
                };

                await _seoPlanningRepository.SaveOrUpdateAsync(seoPlanning);
            }
        }


        // The DTO carries holding post weights as bare ids. For example, [4, 7] becomes two
        // HoldingPostWeight objects with only Id set. When the list is empty, the model keeps
        // whatever the mapper produced.
        if (dto.HoldingPostWeights.Count > 0)
            model.HoldingPostWeights = dto.HoldingPostWeights
                .ConvertAll(e => new HoldingPostWeight
                {
                    Id = e
                });
        await _taldarenSeoSubClusterRepository.SaveOrUpdateAsync(model);
        InvalidateCache();
        // The saved model is returned with a total count of 0.
        return Ok<TaldarenSeoSubClusterDto>(model, 0);
    }

    [HttpDelete]
    [Route("delete/{id}")]
    public override async Task<IActionResult> Delete(int id)
    {
        // Planning rows for this id are bulk-deleted in the database before the sub-cluster is
        // looked up. This delete runs even when the id matches no sub-cluster.
        await _seoPlanningRepository.Query().Where(e => e.SeoSubClusterId == id).DeleteAsync();
        var model = await _taldarenSeoSubClusterRepository.GetByIdAsync(id);

        if (model is null)
            return BadRequest("Переданы некорректные данные");

        await _taldarenSeoSubClusterRepository.DeleteAsync(model);
        InvalidateCache();
        return Ok(true);
    }


    [HttpPost]
    [Route("Filtered")]
    public override async Task<IActionResult> PostFiltered(
        [FromBody] TaldarenSeoSubClusterFilterDto filter)
    {
        // The helper applies the filter DTO's conditions. The Kendo helper then applies
        // filter.Request, runs the projection below, and returns the page of items with the total
        // count.
        var query = _taldarenSeoSubClusterHelper.GetFilteredQuery(_taldarenSeoSubClusterRepository.Query(), filter);
        // The projection loads only the listed columns. Each nested object is built only when its
        // foreign key has a value, and employees carry just their client's name.
        var (items, totalCount) = await _kendoHelper.ToDataSourceResultAsync<TaldarenSeoSubCluster, TaldarenSeoSubClusterDto>(query, filter.Request, e => new TaldarenSeoSubCluster
        {
            Id = e.Id,
            Name = e.Name,
            Weight = e.Weight,
            Employee = e.EmployeeId.HasValue ? new Employee
            {
                Id = e.Employee.Id,
                Client = e.Employee.ClientId.HasValue ? new BackOfficeClient
                {
                    Name = e.Employee.Client.Name
                } : null,
            } : null,
            PriorityId = e.PriorityId,
            Time = e.Time,
            Budget = e.Budget,
            Priority = e.PriorityId.HasValue ? new Priority
            {
                Id = e.Priority.Id,
                Name = e.Priority.Name,
                Color = e.Priority.ColorId.HasValue ? new HtmlColor
                {
                    Id = e.Priority.Color.Id,
                    Name = e.Priority.Color.Name,
                    ColorValue = e.Priority.Color.ColorValue,
                } : null
            } : null,

            SeoCluster = e.SeoClusterId.HasValue ? new TaldarenSeoCluster
            {
                Id = e.SeoCluster.Id,
                Name = e.SeoCluster.Name
            } : null,
            CreatedOn = e.CreatedOn,
            CreatedBy = e.CreatedById.HasValue ? new Employee
            {
                Id = e.CreatedBy.Id,
                Client = e.CreatedBy.ClientId.HasValue ? new BackOfficeClient
                {
                    Name = e.CreatedBy.Client.Name
                } : null,
            } : null,
            HoldingPostWeights = e.HoldingPostWeights.Select(y => new HoldingPostWeight
            {
                Id = y.Id,
                HoldingPost = y.HoldingPostId.HasValue ? new HoldingPost
                {
                    Id = y.HoldingPost.Id,
                    Name = y.HoldingPost.Name
                } : null,
                Weight = y.Weight
            }).ToList()
        });
        return Ok<List<TaldarenSeoSubClusterDto>>(items, totalCount);
    }


    [HttpPost]
    [Route("GetForListFiltererd")]
    public async Task<IActionResult> GetForListFiltered(TaldarenSeoSubClusterFilterDto filter,
        CancellationToken cancellationToken)
    {
        var query = _taldarenSeoSubClusterRepository.Query();
        // Sub-clusters are narrowed to the given cluster ids only when NeedFiltering says so.
        // Otherwise every sub-cluster is returned.
        if (filter.SeoClusters.NeedFiltering())
            query = query.Where(i => filter.SeoClusters.Contains(i.SeoClusterId.Value));

        // Only Id and Name are selected, ordered by name, and then mapped to SimpleDto for list
        // controls.
        var models = await query
            .OrderBy(i => i.Name).Select(i => new TaldarenSeoSubCluster
            {
                Id = i.Id,
                Name = i.Name,
            })
            .ToListAsync(cancellationToken);

        var data = models.MapToListOf<SimpleDto>(_mapper).ToList();
        return Ok<List<SimpleDto>>(data, data.Count);
    }


    [HttpPost]
    [Route("dynamic")]
    public async Task<IActionResult> LoadDynamic(int[] ids)
    {
        // The full sub-cluster list is kept under ComboBoxCacheKey. On a miss it is loaded, mapped
        // and sorted by name once, then stored in the cache.
        var data = Cache.Get<List<TaldarenSeoSubClusterDto>>(ComboBoxCacheKey);

        if (data is null)
        {
            data = (await _taldarenSeoSubClusterRepository.Query().ToListAsync())
                .MapToListOf<TaldarenSeoSubClusterDto>(_mapper)
                .OrderBy(i => i.Name).ToList();

            Cache.Set(ComboBoxCacheKey, data);
        }

        // The ids here are cluster ids, not sub-cluster ids. An empty array keeps every entry,
        // while [2] keeps only the sub-clusters whose SeoClusterId is 2. Filtering happens in
        // memory on the cached list.
        data = data.Where(x => ids.Length == 0 || ids.Contains(x.SeoClusterId)).ToList();

        return Ok<List<SimpleDto>>(data, data.Count);
    }
}
