/*
 * Returns a lightweight list of countries. The GET "ForList" action reads only each country's Id
 * and Name from the repository, maps the rows to SimpleDto objects and returns them through the
 * base controller's Ok overload.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers
{
    public class CountriesController : BaseController
    {
        private readonly IRepository<Country> _countryRepository;
        private readonly IMapper _mapper;

        public CountriesController(IRepository<Country> countryRepository, IMapper mapper) : base(mapper)
        {
            _countryRepository = countryRepository;
            _mapper = mapper;
        }

        [HttpGet("ForList")]
        [ProducesResponseType(typeof(List<SimpleDto>), StatusCodes.Status200OK)]
        public async Task<IActionResult> GetForList()
        {
            // The projection builds new Country objects with only Id and Name set, so the query
            // loads just those two columns; any other Country property stays at its default and
            // must not be relied on when mapping.
            var countries = await _countryRepository
                .Query()
                .Select(e => new Country
                {
                    Id = e.Id,
                    Name = e.Name
                })
                .ToListAsync();

            return Ok(countries.MapToListOf<SimpleDto>(_mapper), typeof(List<SimpleDto>), 0);
        }
    }
}
