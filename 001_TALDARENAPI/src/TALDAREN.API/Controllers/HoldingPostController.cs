/*
 * Exposes HoldingPost dictionary endpoints entirely through BaseDictionaryController. It supplies
 * the repository, mapper, cache, Kendo helper and an optional filter helper that defaults to null,
 * and adds no members of its own.
 */
using AutoMapper;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;

namespace TALDAREN.API.Controllers
{
    public class HoldingPostController(
        IRepository<HoldingPost> repository,
        IMapper mapper,
        ICacheService cache,
        IKendoHelper kendoHelper,
        IFilterHelper<HoldingPost, BaseFilterDto> tHelper = null
    ) : BaseDictionaryController<HoldingPost, HoldingPostDto, BaseFilterDto>(
        repository, mapper, cache, kendoHelper, tHelper);
}
