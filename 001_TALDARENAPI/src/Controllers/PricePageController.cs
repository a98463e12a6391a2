/*
 * Manages price pages on top of the generic dictionary controller. Create inserts a placeholder
 * page linked to a site and/or a site network and returns its new id, and Update later fills that
 * page from a DTO. Update copies the editable fields onto the stored entity instead of mapping a
 * new one, then calls the base InvalidateCache.
 */
using AutoMapper;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.DTO;
using TALDAREN.DTO.PricePage;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;

namespace TALDAREN.API.Controllers
{
    public class PricePageController : BaseDictionaryController<PricePage, PricePageDto, BaseFilterDto>
    {
        private readonly IRepository<PricePage> _pricePageRepository;
        private readonly IEmployeeService _employeeService;

        public PricePageController(ICacheService cache,
            IRepository<PricePage> repository,
            IEmployeeService employeeService,
            IKendoHelper kendoHelper,IRepository<PricePage> pricePageRepository, IMapper mapper, IFilterHelper<PricePage, BaseFilterDto>? tHelper = null) : base(repository, mapper, cache, kendoHelper, tHelper)
        {
            _pricePageRepository = pricePageRepository;
            _employeeService = employeeService;
        }

        [HttpGet]
        [Route("Create/{siteId}/{siteNetworkId}")]
        public async Task<IActionResult> Create(int siteId, int siteNetworkId)
        {
            // Ids of 0 or less leave the link null, and positive ids become stubs that carry only
            // the Id. Url starts as "new" until Update sets a real one. The page is saved at once
            // so its generated Id can be returned.
            var currentEmployee = await _employeeService.GetCurrentAsync();
            var model = new PricePage
            {
                Url = "new",
                Site = siteId > 0 ? new Site { Id = siteId } : null,
                SiteNetwork = siteNetworkId > 0 ? new SiteNetwork { Id = siteNetworkId } : null,
                CreatedBy = currentEmployee,
                CreatedOn = DateTime.UtcNow,
            };

            await _pricePageRepository.SaveAsync(model);

            return Ok(model.Id);
        }

        [HttpPut]
        [Route("")]
        public override async Task<IActionResult> Update(PricePageDto dto)
        {
            // Removing the Name entry drops any model-state error for it before validation, so a
            // DTO without a Name can still pass.
            ModelState.Remove("Name");
            var (isValid, message) = ValidateModel<PricePage, PricePageDto>(ModelState, dto);
            if (!isValid)
            {
                return BadRequest(message);
            }

            var model = await _pricePageRepository.GetByIdAsync(dto.Id);
            // The request is rejected when the page is missing, or when neither its site id nor
            // its network id matches the DTO. For example, a stored Site 5 and SiteNetwork 7 with
            // a DTO of SiteId 5 and SiteNetworkId 9 passes, because one match is enough.
            if (model == null || (model.Id != 0
                && model.Site?.Id != dto.SiteId
                && model.SiteNetwork?.Id != dto.SiteNetworkId))
            {
                return BadRequest("Переданы некорректые данные");
            }

            model.HOne = dto.HOne;
            model.PageContent = dto.PageContent;
            model.PageDescription = dto.PageDescription;
            model.PageTitle = dto.PageTitle;
            model.IsEntityPage = dto.IsEntityPage;
            // Each YesNo enum becomes a boolean: only Yes gives true, and any other value gives
            // false.
            model.IsPreventNavigationToPage = dto.IsPreventNavigationToPageEnum == Common.Enums.YesNo.Yes;  
            model.IsUseInBreadCrumbFormation = dto.IsUseInBreadCrumbFormationEnum == Common.Enums.YesNo.Yes;
            model.IsUseInLinkFormation = dto.IsUseInLinkFormationEnum == Common.Enums.YesNo.Yes;   
            model.PageContentBottom = dto.PageContentBottom;

            // A null or empty Url keeps the stored one, such as the "new" placeholder set by
            // Create.
            if (!string.IsNullOrEmpty(dto.Url))
                model.Url = dto.Url;

            await _pricePageRepository.SaveOrUpdateAsync(model!);

            // This runs only after a successful save, because the rejected paths return before
            // reaching it.
            InvalidateCache();

            return Ok<PricePageDto>(model, 0);
        }
    }
}
