/*
 * Returns every HtmlColor row as a SimpleDto list for dropdown-style use, together with its count.
 * No filter, paging or caching is applied, so each call loads the whole table.
 */
using AutoMapper;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using IResult = Microsoft.AspNetCore.Http.IResult;
using TALDAREN.API.Core.Extensions;

namespace TALDAREN.API.Controllers
{
    public class HtmlColorController(IMapper mapper, IRepository<HtmlColor> htmlColorRepository)
        : BaseController(mapper)
    {
        private readonly IRepository<HtmlColor> _htmlColorRepository = htmlColorRepository;
        private readonly IMapper _mapper = mapper;

        [HttpGet]
        [Route("ForList")]
        public async Task<IActionResult> GetForList()
        {
            var list = (await _htmlColorRepository.Query().ToListAsync()).MapToListOf<SimpleDto>(_mapper);
            return Ok<List<SimpleDto>>(list, list.Count);
        }
    }
}
