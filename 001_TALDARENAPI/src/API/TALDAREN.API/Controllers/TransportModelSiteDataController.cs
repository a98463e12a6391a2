/*
 * Lists and updates per-transport-model settings for sites and site networks. PostFiltered builds
 * one candidate row for each site and/or site network under the requested transport model. It then
 * copies ids and flags from stored records onto those rows and hands the list to the Kendo helper
 * for paging and filtering. Update validates and maps a DTO, then either copies its three flags
 * onto a matching stored record or saves the mapped model as a new record.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers;

public class TransportModelSiteDataController : BaseDictionaryController<TransportModelSiteData, TransportModelSiteDataDto, TransportModelSiteDataFilterDto>
{
    private readonly IRepository<TransportModelSiteData> _transportModelSiteDataRepository;
    private readonly IRepository<Site> _siteRepository;
    private readonly IRepository<SiteNetwork> _siteNetworkRepository;
    private readonly IKendoHelper _kendoHelper;
    private readonly IMapper _mapper;
    private readonly IEmployeeService _employeeService;

    /// <summary>
    /// Mapper and Kendo helper go to the base class and are also kept here, because both methods
    /// below use them directly.
    /// </summary>
    public TransportModelSiteDataController(IRepository<TransportModelSiteData> transportModelSiteDataRepository, IRepository<Site> siteRepository, IRepository<SiteNetwork> siteNetworkRepository, IMapper mapper, ICacheService cache, IEmployeeService employeeService, IKendoHelper kendoHelper) : base(transportModelSiteDataRepository, mapper, cache, kendoHelper)
    {
        _mapper = mapper;
        _kendoHelper = kendoHelper;
        _employeeService = employeeService;

        _transportModelSiteDataRepository = transportModelSiteDataRepository;
        _siteRepository = siteRepository;
        _siteNetworkRepository = siteNetworkRepository;
    }

    public override async Task<IActionResult> PostFiltered([FromBody] TransportModelSiteDataFilterDto filter)
    {
        var dtos = new List<TransportModelSiteData>();
        // Loads every stored record across all transport models, projected to ids and flags only,
        // so each candidate row can be matched in memory.
        var validData = await _transportModelSiteDataRepository.Query().Select(i => new TransportModelSiteData { Id = i.Id, TransportModelId = i.TransportModelId, SiteId = i.SiteId, SiteNetworkId = i.SiteNetworkId, IsTempUnable = i.IsTempUnable, ShowVehiclesOnHomepage = i.ShowVehiclesOnHomepage, IsVisible = i.IsVisible }).ToListAsync();

        // Town and SiteNetwork are projected only when their foreign keys are set, so sites
        // without them get null references.
        if (filter.FromSite)
            dtos.AddRange((await _siteRepository.Query().Select(i => new Site { Id = i.Id, Url = i.Url, Town = i.TownId != null ? new Town { Id = i.Town.Id, Name = i.Town.Name } : null, SiteNetwork = i.SiteNetworkId != null ? new SiteNetwork { Name = i.SiteNetwork.Name } : null }).ToListAsync()).ConvertAll(i => new TransportModelSiteData { TransportModelId = filter.TransportId, SiteId = i.Id, Site = i }));

        if (filter.FromSiteNetwork)
            dtos.AddRange((await _siteNetworkRepository.Query().Select(i => new SiteNetwork { Id = i.Id, Name = i.Name }).ToListAsync()).ConvertAll(i => new TransportModelSiteData { TransportModelId = filter.TransportId, SiteNetworkId = i.Id, SiteNetwork = i }));

        foreach (var item in dtos)
        {
            // A match needs the same transport model plus either the same site or the same site
            // network. When nothing matches, a fresh instance is the fallback, so the row takes
            // that instance's default Id and flags.
            var valid = validData.FirstOrDefault(i => i.TransportModelId == item.TransportModelId && ((item.Site != null && i.SiteId == item.Site.Id) ||
                                                                                                      (item.SiteNetwork != null && i.SiteNetworkId == item.SiteNetworkId)), new TransportModelSiteData());
            item.Id = valid.Id;
            item.IsVisible = valid.IsVisible; // HAS TO BE SET HERE OTHERWISE IT IS NEVER SET IN DB
            item.ShowVehiclesOnHomepage = valid.ShowVehiclesOnHomepage;
            item.IsTempUnable = valid.IsTempUnable;
        }

        // Filtering, sorting and paging happen on the in-memory list, after every site and network
        // row has been built.
        var (data, total) = await _kendoHelper.ToDataSourceResultAsync<TransportModelSiteData, TransportModelSiteDataDto>(dtos, filter.Request);

        return Ok<List<TransportModelSiteDataDto>>(data, total);
    }

    public override async Task<IActionResult> Update(TransportModelSiteDataDto dto)
    {
        var (isValid, modelState) = ValidateModel<TransportModelSiteData, TransportModelSiteDataDto>(ModelState, dto);
        if (!isValid)
            return BadRequest(modelState);

        var model = dto.MapTo<TransportModelSiteData>(_mapper);

        // The lookup needs site, network and transport model all equal, so a row is updated only
        // when the same combination already exists.
        var currentModel = await _transportModelSiteDataRepository.Query().FirstOrDefaultAsync(i => i.SiteNetworkId == model.SiteNetworkId && i.SiteId == model.SiteId && i.TransportModelId == model.TransportModelId);
        // Without a SiteId the network id is 0, which skips the override below. When the site is
        // not found, FirstOrDefaultAsync gives the default value.
        var networkId = model.SiteId.HasValue ? await _siteRepository.Query(model.SiteId.Value).Select(i => i.SiteNetworkId).FirstOrDefaultAsync() : 0;
        // ShowVehiclesOnHomepage is forced to false only when both the site's network id and the
        // model's SiteNetworkId equal 1.
        if (networkId == 1)
        {
            if (model.SiteNetworkId.GetValueOrDefault() == 1)
            {
                model.ShowVehiclesOnHomepage = false;
            }
        }

        if (currentModel != null)
        {
            // On update, CreatedBy is overwritten with the current employee.
            currentModel.CreatedBy = await _employeeService.GetCurrentAsync();

            currentModel.IsTempUnable = model.IsTempUnable;
            currentModel.IsVisible = model.IsVisible;
            currentModel.ShowVehiclesOnHomepage = model.ShowVehiclesOnHomepage;

            await _transportModelSiteDataRepository.SaveOrUpdateAsync(currentModel);
        }
        else
        {
            await _transportModelSiteDataRepository.SaveOrUpdateAsync(model);
        }

        // The response is built from the mapped DTO model, not from the stored record, and reports
        // a total of 0.
        return Ok<TransportModelSiteDataDto>(model, 0);
    }
}
