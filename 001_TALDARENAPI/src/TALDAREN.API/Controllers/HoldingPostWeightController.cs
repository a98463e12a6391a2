/*
 * Provides HoldingPostWeight dictionary endpoints from BaseDictionaryController and overrides only
 * Update. The override validates the DTO and maps it to the entity. For new records it stamps the
 * current employee as creator, then saves and clears the controller's cache.
 */
using AutoMapper;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;

namespace TALDAREN.API.Controllers
{
    public class HoldingPostWeightController(
        IRepository<HoldingPostWeight> repository,
        IMapper mapper,
        IEmployeeService employeeService,
        ICacheService cache,
        IKendoHelper kendoHelper,
        IFilterHelper<HoldingPostWeight, BaseFilterDto> tHelper = null
    )
    : BaseDictionaryController<HoldingPostWeight, HoldingPostWeightDto, BaseFilterDto>(repository, mapper, cache, kendoHelper, tHelper)
    {
        private readonly IRepository<HoldingPostWeight> _holdingPostWeightRepository = repository;
        private readonly IEmployeeService _employeeService = employeeService;
        private readonly IMapper _mapper = mapper;

        [HttpPut]
        [Route("")]
        public override async Task<IActionResult> Update(HoldingPostWeightDto dto)
        {
            // Drops any model-state entry for the nested HoldingPost.Name before validation, so
            // that key alone cannot make the request fail.
            ModelState.Remove("HoldingPost.Name");
            var (isValid, message) = ValidateModel<HoldingPostWeight, HoldingPostWeightDto>(ModelState, dto);

            if (!isValid)
            {
                return BadRequest(message);
            }

            var model = dto.MapTo<HoldingPostWeight>(_mapper);

            // Only new records get CreatedBy. For existing ones the mapped model keeps whatever
            // the DTO carried.
            if (dto.IsNew)
            {
                model.CreatedBy = await _employeeService.GetCurrentAsync();
            }

            await _holdingPostWeightRepository.SaveOrUpdateAsync(model);
            // Runs only after SaveOrUpdateAsync completes; if the save throws, the cache is left
            // untouched.
            InvalidateCache();

            // Returns the saved entity, so any values set during the save are included in the
            // response.
            return Ok<HoldingPostWeightDto>(model);
        }
    }
}
