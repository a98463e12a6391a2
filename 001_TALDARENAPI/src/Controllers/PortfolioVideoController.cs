/*
 * Exposes HTTP endpoints for portfolio videos: a filtered listing whose paging is handed to the
 * Kendo helper, an upsert from a DTO, and a delete by id. Each action works through the injected
 * repository, and the replies carry the data together with a count.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using NHibernate.Hql;

namespace TALDAREN.API.Controllers
{
    public class PortfolioVideoController : BaseController
    {
        private readonly IRepository<PortfolioVideo> _portfolioVideoRepository;
        private readonly IKendoHelper _kendoHelper;

        public PortfolioVideoController(IMapper mapper, IKendoHelper kendoHelper, IRepository<PortfolioVideo> portfolioVideoRepository) : base(mapper)
        {
            _kendoHelper = kendoHelper;
            _portfolioVideoRepository = portfolioVideoRepository;
        }

        [HttpPost]
        [Route("Filtered")]
        public async Task<IActionResult> PostFiltered(BaseFilterDto filter, CancellationToken cancellationToken)
        {
            // Starts from all videos. A positive filter.Id narrows the query to one portfolio's
            // videos, while 0 or a negative id leaves every video in scope.
            var query = _portfolioVideoRepository.Query();

            if(filter.Id > 0)
            {
                query = query.Where(i => i.Portfolio.Id == filter.Id);
            }

            // The projection loads only the id, name, link and portfolio id. When PortfolioId is
            // null, Portfolio stays null rather than becoming a stub with Id 0. The first item of
            // the helper's tuple is sent as the list and the second as the count.
            var dtos = await _kendoHelper!.ToDataSourceResultAsync<PortfolioVideo, PortfolioVideoDto>(query
            , filter.Request
            , x => new PortfolioVideo
            {
                Id = x.Id,
                VideoName = x.VideoName,
                VideoLink = x.VideoLink,
                Portfolio = x.PortfolioId == null ? null : new Portfolio
                {
                    Id = x.Portfolio.Id,
                }
            }
            , cancellationToken: cancellationToken);

            return Ok<List<PortfolioVideoDto>>(dtos.Item1, dtos.Item2);
        }

        [HttpPut]
        [Route("")]
        public async Task<IActionResult> Put(PortfolioVideoDto dto, CancellationToken cancellationToken)
        {
            // The mapped entity goes straight to SaveOrUpdateAsync with no prior lookup, and the
            // saved model is returned with a count of 0.
            var model = dto.MapTo<PortfolioVideo>(Mapper);

            await _portfolioVideoRepository.SaveOrUpdateAsync(model, cancellationToken);

            return Ok<PortfolioVideoDto>(model, 0);
        }

        [HttpDelete]
        [Route("delete/{id}")]
        public async Task<IActionResult> Delete(int id, CancellationToken cancellationToken)
        {
            // An unknown id yields a 400 with a message. A found row is deleted and the reply is
            // true.
            var model = await _portfolioVideoRepository.GetByIdAsync(id, cancellationToken);
            if (model == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            await _portfolioVideoRepository.DeleteAsync(model, cancellationToken);

            return Ok(true);
        }
    }
}
