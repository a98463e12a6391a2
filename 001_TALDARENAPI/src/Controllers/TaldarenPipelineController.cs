/*
 * Saves pipeline dictionary entries. The PUT handler validates the incoming DTO and maps it to the
 * entity. It stamps the current employee and UTC creation time only on new records, then persists
 * the entity and clears the cache. Listing and other operations are inherited from the base
 * dictionary controller, which also receives the optional filter helper.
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

namespace TALDAREN.API.Controllers;

public class TaldarenPipelineController(
    IRepository<TaldarenPipeline> repository,
    IMapper mapper,
    ICacheService cache,
    IKendoHelper kendoHelper,
    IEmployeeService employeeService,
    IFilterHelper<TaldarenPipeline, BaseFilterDto> tHelper = null
) : BaseDictionaryController<TaldarenPipeline, TaldarenPipelineDto, BaseFilterDto>(repository, mapper, cache, kendoHelper, tHelper)
{
    private readonly IRepository<TaldarenPipeline> _taldarenPipelineRepository = repository;
    private readonly IMapper _mapper = mapper;
    private readonly IEmployeeService _employeeService = employeeService;

    [HttpPut]
    [Route("")]
    public async override Task<IActionResult> Update([FromBody] TaldarenPipelineDto dto)
    {
        // Invalid input returns 400 with the validation message before any mapping or database
        // work happens.
        var (isValid, errorMessage) = ValidateModel<TaldarenPipeline, TaldarenPipelineDto>(ModelState, dto, false);
        if (!isValid)
        {
            return BadRequest(errorMessage);
        }

        var model = dto.MapTo<TaldarenPipeline>(_mapper);
        // Creator fields are set only when IsNew is true, so updates keep whatever values the
        // mapping produced.
        if (dto.IsNew)
        {
            model.CreatedBy = await _employeeService.GetCurrentAsync();
            model.CreatedOn = DateTime.UtcNow;
        }

        await _taldarenPipelineRepository.SaveOrUpdateAsync(model);
        // The cache is cleared after the save, so cached lists reload the saved data on the next
        // request.
        InvalidateCache();

        return Ok<TaldarenPipelineDto>(model, 0);
    }
}
