/*
 * Serves cluster lookups over HTTP. One endpoint returns every cluster mapped to ClusterDto and
 * caches that list. The other returns back-cluster transport vehicle records that have a vehicle
 * type, ordered by sequence number. All other dictionary behaviour comes from the base controller.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers;

public class ClusterController(
    IRepository<Cluster> repository,
    IRepository<BackClusterTransportVehicle> backClusterTransportVehicleRepository,
    IMapper mapper,
    ICacheService cache,
    IKendoHelper kendoHelper
) : BaseDictionaryController<Cluster, ClusterDto, BaseFilterDto>(repository, mapper, cache, kendoHelper, null)
{
    private readonly IRepository<Cluster> _clusterRepository = repository;
    private readonly IRepository<BackClusterTransportVehicle> _backClusterTransportVehicleRepository = backClusterTransportVehicleRepository;
    private readonly IMapper _mapper = mapper;

    [HttpGet]
    [Route("ForList")]
    [ProducesResponseType(typeof(List<ClusterDto>), StatusCodes.Status200OK)]
    public override async Task<IActionResult> GetForList()
    {
        // When this key is already in the cache, the database query is skipped entirely.
        var clusters = Cache.Get<List<ClusterDto>>(ComboBoxCacheKey);
        if (clusters is null)
        {
            // On a miss every cluster row is loaded with no filter and mapped first, so the cache
            // holds DTOs rather than entities.
            clusters = (await _clusterRepository.Query()
                .ToListAsync())
                .MapToListOf<ClusterDto>(_mapper);

            Cache.Set(ComboBoxCacheKey, clusters);
        }

        return Ok<List<ClusterDto>>(clusters, clusters.Count);
    }

    [HttpGet]
    [Route("BackForList")]
    public async Task<IActionResult> ForList()
    {
        // Rows with a null VehicleTypeId are excluded, and the rest are sorted by SequenceNumber.
        var records = await _backClusterTransportVehicleRepository
            .Query()
            .Where(m => m.VehicleTypeId != null)
            .OrderBy(o => o.SequenceNumber)
            .Distinct()
            .ToListAsync();

        // Unlike GetForList, this result is never cached and passes 0 instead of the record count.
        return Ok<List<BackClusterTransportVehicleDto>>(records, 0);
    }

}
