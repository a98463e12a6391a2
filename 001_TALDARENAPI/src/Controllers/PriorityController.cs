/*
 * Returns every priority as an id–name pair for a selection list, projected in the query and then
 * mapped to SimpleDto.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers
{
    public class PriorityController : BaseController
    {
        private readonly IRepository<Priority> _priorityRepository;
        private readonly IMapper _mapper;

        public PriorityController(IMapper mapper, IRepository<Priority> priorityRepository) : base(mapper)
        {
            _priorityRepository = priorityRepository;
            _mapper = mapper;
        }

        [HttpGet]
        [Route("GetForList")]
        public async Task<IActionResult> GetPriorityForList()
        {
            // Projecting into new Priority objects fetches only Id and Name. The count sent is the
            // size of the full, unpaged list.
            var models = await _priorityRepository.Query().Select(e => new Priority
            {
                Id = e.Id,
                Name = e.Name
            }).ToListAsync();

            var dtos = models.MapToListOf<SimpleDto>(_mapper);

            return Ok<List<SimpleDto>>(dtos, dtos.Count);
        }
    }
}
