/*
 * Serves town lookups over HTTP for lists, free-text search, towns that have sites, and combo-box
 * filtering. Each action builds a query on a repository, projects rows into a lightweight Town
 * carrying only an id, a name and sometimes a microregion, and materializes the result
 * asynchronously. Three actions map the towns to SimpleDto through AutoMapper. Filters are added
 * only when their input is present, so missing parameters widen the result instead of narrowing
 * it.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.Common;
using TALDAREN.DTO;
using Common.Helpers;
using CALVIREL.Common.Extensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using Sentry;

namespace TALDAREN.API.Controllers
{
    public class TownController : BaseController
    {
        private readonly IRepository<Site> _siteRepository;
        private readonly IRepository<Town> _townRepository;
        private readonly IMapper _mapper;
        public TownController(IRepository<Site> siteRepository, IRepository<Town> townRepository, IMapper mapper) : base(mapper)
        {
            _siteRepository = siteRepository;
            _townRepository = townRepository;
            _mapper = mapper;
        }


        [HttpGet, Route("ForList")]
        public async Task<IActionResult> GetForList()
        {
            // Only towns with a non-empty name in the country Constants.CountryRussianId are kept.
            // A Microregion is built only when MicroregionId is set, so towns without one get null
            // rather than an empty object.
            var entities = await _townRepository.Query()
                                    .Where(e => !string.IsNullOrEmpty(e.Name) && e.Country.Id == Constants.CountryRussianId)
                                    .Select(e => new Town{ Id = e.Id, Name = e.Name, Microregion = e.MicroregionId != null ? new Microregion {Id = e.Microregion.Id, Name = e.Microregion.Name} : null} )
                                    .ToListAsync();
            var entitie = entities.MapToListOf<SimpleDto>(_mapper);
            return Ok<List<SimpleDto>>(entitie, entitie.Count);
        }


        [HttpGet, Route("TownsByCountries")]
        public async Task<IActionResult> LoadDynamic(string text, [FromQuery] int? country)
        {
                var query = _townRepository.Query();
                // The text is decoded before the empty check and the id parse, so an encoded value
                // is treated as the plain text it encodes.
                text = System.Web.HttpUtility.UrlDecode(text);
                // If the text is not numeric, id stays 0. For example, "Kazan" gives id 0, so only
                // the name conditions can match.
                int.TryParse(text, out var id);
                var inverted = CommonHelper.ChangeLayoutText(text);
                List <SimpleDto> entities = new List<SimpleDto>();
                // Empty text returns an empty list without running any query.
                if (string.IsNullOrEmpty(text))
                    return Ok(entities);

                if(country != null)
                {
                    query = query.Where(i => i.Country != null && i.Country.Id == country);
                }
                // The value "-2" skips the text filter, so only the optional country filter
                // applies.
                if(text != "-2")
                {
                    query = query.Where(i => text != "-2" && (i.Id == id || i.Name.Contains(text) || i.Name.Contains(inverted)));
                }

                // Take(10) caps the result at ten rows. There is no ordering, so which ten are
                // returned depends on the database.
                entities = (await query.Select(e => new Town {Id = e.Id, Name = e.Name, Microregion = e.MicroregionId != null ? new Microregion {Id = e.Microregion.Id, Name = e.Microregion.Name} : null})
                    .Take(10)
                    .ToListAsync())
                    .MapToListOf<SimpleDto>(_mapper);

            return Ok(entities);
        }

        [HttpGet, Route("TownsWithSites")]
        public async Task<IActionResult> TownsWithSites()
        {
            // Many sites can share one town, so the same town appears once per site. DistinctBy
            // then keeps the first row for each id.
            var entities = await _siteRepository.Query().Where(e => e.TownId != null).Select(e => new Town { Id = e.Town.Id, Name = e.Town.Name }).ToListAsync();
            var entitie = entities.DistinctBy(e => e.Id).MapToListOf<SimpleDto>(_mapper);
            return Ok(entitie);
        }

        [HttpPost, Route("TownsForComboBox")]
        public async Task<IActionResult> GetTownsForComboBox(TownComboBoxFilterDto filter)
        {
                var query = _townRepository.Query();
                if (filter.Macroregions.AnySafe())
                {
                    query = query.Where(i => filter.Macroregions.Contains(i.Macroregion.Id));
                }

                if (filter.Microregions.AnySafe())
                {
                    query = query.Where(i => filter.Microregions.Contains(i.Microregion.Id));
                }

                // A CountryId of zero or less applies no country filter.
                if (filter.CountryId > 0)
                {
                    query = query.Where(i => filter.CountryId == i.Country.Id);
                }

                var entities = await query.Select(e => new Town { Id = e.Id, Name = e.Name }).ToListAsync();
                // The second argument passed to this Ok overload is 0, not the number of rows.
                return Ok<List<SimpleDto>>(entities, 0);
        }
    }
}
