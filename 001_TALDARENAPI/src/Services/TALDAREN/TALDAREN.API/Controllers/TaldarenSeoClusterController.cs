/*
 * Serves the SEO cluster dictionary over HTTP, reusing the shared dictionary controller and
 * replacing only its update action. That action validates the incoming DTO, maps it to the entity,
 * stamps creation details on new records, saves the entity, clears the cache and returns the saved
 * entity.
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
using System;
using System.Threading.Tasks;

namespace TALDAREN.API.Controllers;

public class TaldarenSeoClusterController : BaseDictionaryController<TaldarenSeoCluster, TaldarenSeoClusterDto, BaseFilterDto>
{
    private readonly IRepository<TaldarenSeoCluster> _taldarenSeoClusterRepository;
    private readonly IMapper _mapper;
    private readonly IEmployeeService _employeeService;

    public TaldarenSeoClusterController(
        IRepository<TaldarenSeoCluster> repository,
        IMapper mapper,
        ICacheService cache,
        IKendoHelper kendoHelper,
        IEmployeeService employeeService,
        IFilterHelper<TaldarenSeoCluster, BaseFilterDto> tHelper = null
    ) : base(repository, mapper, cache, kendoHelper, tHelper)
    {
        _taldarenSeoClusterRepository = repository;
        _employeeService = employeeService;
        _mapper = mapper;
    }

    /// <summary>
    /// One PUT handles both create and edit, chosen by dto.IsNew; only new records get creation
    /// fields set here.
    /// </summary>
    [HttpPut("")]
    public override async Task<IActionResult> Update([FromBody] TaldarenSeoClusterDto dto)
    {
        var (isValid, error) = ValidateModel<TaldarenSeoCluster, TaldarenSeoClusterDto>(ModelState, dto, false);
        // An invalid model returns before mapping, so nothing is saved and the cache is left as it
        // was.
        if (!isValid) return BadRequest(error);

        var model = dto.MapTo<TaldarenSeoCluster>(_mapper);
        if (dto.IsNew)
        {
            model.CreatedOn = DateTime.UtcNow;
            model.CreatedBy = await _employeeService.GetCurrentAsync();
        }

        // Saving happens before the cache is cleared, so a later read reloads the updated data
        // rather than the old data.
        await _taldarenSeoClusterRepository.SaveOrUpdateAsync(model);

        // Invalidate cache
        InvalidateCache();

        return this.Ok<TaldarenSeoClusterDto>(model, 0);
    }
}
