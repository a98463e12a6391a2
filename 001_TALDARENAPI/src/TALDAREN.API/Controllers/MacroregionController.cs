/*
 * Lists macroregions as SimpleDto pairs, sorted by NameRus, optionally narrowed to a set of
 * country ids.
 */
using AutoMapper;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using CALVIREL.Common.Extensions;

namespace TALDAREN.API.Controllers;

public class MacroregionController(IMapper mapper, IRepository<Macroregion> macroregionRepository)
    : BaseController(mapper)
{
    private readonly IRepository<Macroregion> _macroregionRepository = macroregionRepository;

    [HttpPost]
    [Route("GetMacroregionByCountryIds")]
    public async Task<IActionResult> GetMacroregionByCountryId(List<int> countries)
    {
        var list = _macroregionRepository.Query();

        // The country filter is applied only when AnySafe is true. Otherwise every macroregion is
        // returned.
        if(countries.AnySafe())
            list = list.Where(c => countries.Contains(c.Country.Id));

        // Sorting and the Id/NameRus projection run in the query. A null NameRus becomes an empty
        // Name, while its sort position is left to the database.
        var result = (await list.OrderBy(m => m.NameRus)
            .Select(i => new Macroregion { Id = i.Id, NameRus = i.NameRus }).ToListAsync())
            .ConvertAll(m => new global::Common.DTO.SimpleDto { Id = m.Id, Name = m.NameRus ?? string.Empty});

        return Ok<List<global::Common.DTO.SimpleDto>>(result);
    }
}
