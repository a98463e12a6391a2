/*
 * Serves microregions as Id/Name pairs for lists and combo boxes, reading them through the
 * injected repository's query. Both actions drop rows whose name is null or empty. The combo-box
 * action can first narrow the rows by a set of macroregions and by one country.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;
using CALVIREL.Common.Extensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers
{
    public class MicroregionController : BaseController
    {
        private readonly IMapper _mapper;

        private readonly IRepository<Microregion> _microregionRepository;

        public MicroregionController(IMapper mapper, IRepository<Microregion> microregionRepository) : base(mapper)
        {
            _microregionRepository = microregionRepository;
            _mapper = mapper;
        }

        [HttpGet]
        [Route("ForList")]
        public async Task<IActionResult> GetMicroregionsForList()
        {
            // The projection to SimpleDto comes before ToListAsync, so the database query selects
            // only Id and Name.
            var models = await _microregionRepository.Query().Where(e => !string.IsNullOrEmpty(e.Name))
                .Select(e => new Common.DTO.SimpleDto { Id = e.Id, Name = e.Name })
                .ToListAsync();

            var dto = models.MapToListOf<Common.DTO.SimpleDto>(_mapper);

            // The count passed along is the number of rows in the mapped list.
            return Ok<List<Common.DTO.SimpleDto>>(dto, dto.Count);
        }


        [HttpPost]
        [Route("GetMicroregionsForComboBox")]
        public async Task<IActionResult> GetMicroregionsForComboBox(MicroregionComboBoxFilterDto filter)
        {
            var query = _microregionRepository.Query();

            // The macroregion filter is added only when NeedFiltering approves the list.
            if (filter.Macroregions.NeedFiltering())
            {
                query = query.Where(i => filter.Macroregions.Contains(i.Macroregion.Id));
            }
            // A country of zero or below adds no country filter; Country = 3 keeps only
            // microregions whose country Id is 3.
            if (filter.Country > 0)
            {
                query = query.Where(i => filter.Country == i.Country.Id);
            }

            // Every added Where stacks on the same query, so all active filters must hold
            // together.
            var models = await query.Where(e => !string.IsNullOrEmpty(e.Name))
                .Select(e => new Common.DTO.SimpleDto { Id = e.Id, Name = e.Name })
                .ToListAsync();

            return Ok(models);
        }
    }
}
