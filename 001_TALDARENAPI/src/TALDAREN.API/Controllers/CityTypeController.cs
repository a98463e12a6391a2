/*
 * Serves a GET endpoint on the ForList route that reads all city types from the injected
 * repository and returns only their identifiers and names.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers;

public class CityTypeController : BaseController
{
    private readonly IRepository<CityType> _cityTypeRepository;

    public CityTypeController(IMapper mapper, IRepository<CityType> cityTypeRepository) : base(mapper)
    {
        _cityTypeRepository = cityTypeRepository;
    }

    [HttpGet]
    [Route("ForList")]
    public async Task<IActionResult> GetForList()
    {
        // Projecting into new CityType objects limits the NHibernate query to Id and Name, so any
        // other properties stay at their defaults.
        var entity = await _cityTypeRepository.Query()
            .Select(i => new CityType
            {
                Id = i.Id,
                Name = i.Name,
            })
            .ToListAsync();

        // The CityType list goes to the base controller's Ok overload, typed as a SimpleDto list.
        return Ok<List<SimpleDto>>(entity);
    }
}
