/*
 * Serves back-office semantic core records and the lookup lists used to filter and edit them.
 * PostFiltered applies the semantic core helper's filter to the repository query and projects each
 * row into a trimmed entity graph. The Kendo helper then pages and sorts that graph and maps it to
 * DTOs. Each list endpoint projects a small entity, loads it with NHibernate's ToListAsync, maps
 * it to SimpleDto through AutoMapper and returns the list with its count. Beyond the injected
 * services, nothing is kept between requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;
using Common.Enums;
using CALVIREL.Common.Extensions;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers
{
    public class SemanticCoreController : BaseController
    {
        /// <summary>
        /// Each repository supplies one entity type. Its Query() result stays unexecuted until
        /// ToListAsync or the Kendo helper runs it.
        /// </summary>
        private readonly IKendoHelper _kendoHelper;
        private readonly IMapper _mapper;
        private readonly ISemanticCoreHelper _semanticCoreHelper;
        private readonly IRepository<TransportWayType> _transportWayTypeRepository;
        private readonly IRepository<BackSeoSubCluster> _backSeoSubClusterRepository;
        private readonly IRepository<BackSeoCluster> _backSeoClusterRepository;
        private readonly IRepository<BackPipelineStatus> _backPipelineStatusRepository;
        private readonly IRepository<BackOfficeSemanticCore> _backOfficeSemanticCoreRepository;

        /// <summary>
        /// The mapper is stored here and also passed to the base controller.
        /// </summary>
        public SemanticCoreController(IMapper mapper, IKendoHelper kendoHelper,
            IRepository<TransportWayType> transportWayTypeRepository, IRepository<BackPipelineStatus> backPipelineStatusRepository,
            IRepository<BackSeoSubCluster> backSeoSubClusterRepository, IRepository<BackOfficeSemanticCore> backOfficeSemanticCoreRepository,
            IRepository<BackSeoCluster> backSeoClusterRepository, ISemanticCoreHelper semanticCoreHelper) : base(mapper)
        {
            _kendoHelper = kendoHelper;
            _semanticCoreHelper = semanticCoreHelper;
            _mapper = mapper;
            _transportWayTypeRepository = transportWayTypeRepository;
            _backPipelineStatusRepository = backPipelineStatusRepository;
            _backSeoSubClusterRepository = backSeoSubClusterRepository;
            _backSeoClusterRepository = backSeoClusterRepository;
            _backOfficeSemanticCoreRepository = backOfficeSemanticCoreRepository;
        }

        [HttpPost]
        [Route("Filtered")]
        public async Task<IActionResult> PostFiltered([FromBody] SemanticCoreFilterDto filter)
        {
            // Only the listed columns are copied. Each nested object is built only when its
            // foreign key id is set, so a row without that relation gets a null navigation
            // property instead of an object filled from missing joins. CreatedBy carries just the
            // employee id and the client's name, and that name is present only when the employee
            // has a client.
            var semanticCorePaperQueryable = _semanticCoreHelper.GetFilteredQuery(_backOfficeSemanticCoreRepository.Query(), filter)
                .Select(
                    sc => new BackOfficeSemanticCore
                    {
                        Id = sc.Id,
                        Keywords = sc.Keywords,
                        FrequencyCategory = sc.FrequencyCategory,
                        SeoSubClusterId = sc.SeoSubClusterId,
                        SeoSubCluster = sc.SeoSubClusterId != null
                            ? new BackSeoSubCluster
                            {
                                Id = sc.SeoSubCluster.Id,
                                Name = sc.SeoSubCluster.Name
                            }
                            : null,
                        PipelineStatusId = sc.PipelineStatusId,
                        PipelineStatus = sc.PipelineStatusId != null
                            ? new BackPipelineStatus
                            {
                                Id = sc.PipelineStatus.Id,
                                Name = sc.PipelineStatus.Name,
                                Color = sc.PipelineStatus.ColorId != null
                                    ? new HtmlColor
                                    {
                                        Id = sc.PipelineStatus.Color.Id,
                                        ColorValue = sc.PipelineStatus.Color.ColorValue
                                    }
                                    : null
                            }
                            : null,
                        GeoDependency = sc.GeoDependency,
                        WayTypeId = sc.WayTypeId,
                        WayType = sc.WayTypeId != null
                            ? new TransportWayType
                            {
                                Id = sc.WayType.Id,
                                Name = sc.WayType.Name
                            }
                            : null,
                        BaseFrequency = sc.BaseFrequency,
                        AccurateFrequency = sc.AccurateFrequency,
                        WayTypeAverageProfitPerOrder = sc.WayTypeAverageProfitPerOrder,
                        WayTypeMaxMarketingBudget = sc.WayTypeMaxMarketingBudget,
                        WayTypeMaxLeadPrice = sc.WayTypeMaxLeadPrice,
                        WayTypeMaxVisitorPrice = sc.WayTypeMaxVisitorPrice,
                        CreatedOn = sc.CreatedOn,
                        CreatedBy = sc.CreatedById != null
                            ? new Employee
                            {
                                Id = sc.CreatedBy.Id,
                                Client = sc.CreatedBy.ClientId != null
                                    ? new BackOfficeClient
                                    {
                                        Name = sc.CreatedBy.Client.Name
                                    }
                                    : null
                            }
                            : null
                    });
            
            // filter.Request carries the grid's paging, sorting and filtering. Item1 of the
            // returned tuple is the mapped SemanticCoreDto list, and Item2 is passed as the count
            // argument to Ok.
            var result = await _kendoHelper.ToDataSourceResultAsync<BackOfficeSemanticCore, SemanticCoreDto>(semanticCorePaperQueryable, filter.Request);

            return Ok<List<SemanticCoreDto>>(result.Item1, result.Item2);
        }

        [HttpGet]
        [Route("ForList")]
        public async Task<IActionResult> GetForList()
        {
            // Rows with null or empty Keywords are excluded, and only Id and Keywords are loaded
            // from each remaining row.
            var paperListQueryable = _backOfficeSemanticCoreRepository.Query().Where(i => !string.IsNullOrEmpty(i.Keywords)).Select(
                e => new BackOfficeSemanticCore
                {
                    Id = e.Id,
                    Keywords = e.Keywords
                });
            
            // Sorting happens in memory after mapping, on the DTO's Name. Whatever the mapping
            // profile puts into Name therefore sets the order, not the database.
            var list = (await paperListQueryable.ToListAsync()).MapToListOf<SimpleDto>(_mapper).OrderBy(e => e.Name).ToList();
            
            return Ok<List<SimpleDto>>(list, list.Count);
        }

        [HttpGet]
        [Route("SeoSubClusterForList")]
        public async Task<IActionResult> GetSeoSubClusterForListFiltered([FromHeader] string clustersIds)
        {
            // Every subcluster is loaded before any cluster filter is applied. Name is combined as
            // subcluster and cluster name, so "A" under "B" becomes "A | B". An empty cluster name
            // gives "A | " and keeps the separator.
            var list = await _backSeoSubClusterRepository.Query().Select(e => new BackSeoSubCluster
            {
                Id = e.Id,
                Name = string.Format("{0} | {1}",e.Name, !string.IsNullOrEmpty(e.SeoCluster.Name) ? e.SeoCluster.Name : string.Empty),
                SeoCluster = e.SeoClusterId != null
                    ? new BackSeoCluster
                    {
                        Id = e.SeoCluster.Id,
                        Name = e.SeoCluster.Name
                    }
                    : null
            }).ToListAsync();
            
            // The header is a comma-separated id list. For example, "3,x,0,5" becomes [3, 5]
            // because entries that fail to parse and zeros are both dropped. A missing header
            // gives an empty list.
            var clustersParserIds = clustersIds?.Split(",").Select(i => int.TryParse(i, out var id) ? id : 0).Where(i => i != 0).ToList() ?? new List<int>();
            // When the NeedFiltering extension accepts the parsed ids, only subclusters whose
            // cluster id is in the list are kept. Subclusters with no cluster are always removed
            // in that case.
            if (clustersParserIds.NeedFiltering())
                list = list?.Where(i => i.SeoCluster != null && clustersParserIds.Contains(i.SeoCluster.Id)).ToList();
            
            // If the list is somehow null, an empty list is returned with count 0.
            var paperListForList = list?.MapToListOf<SimpleDto>(_mapper) ?? new List<SimpleDto>();
            
            return Ok<List<SimpleDto>>(paperListForList, paperListForList.Count);
        }
        
        [HttpGet]
        [Route("SeoClusterForList")]
        public async Task<IActionResult> GetClusterForList()
        {
            // All clusters are returned with id and name only, unsorted, in the order the query
            // yields them.
            var list = await _backSeoClusterRepository.Query().Select(e => new BackSeoCluster
            {
                Id = e.Id,
                Name = e.Name
            }).ToListAsync();

            var paperListForList = list.MapToListOf<SimpleDto>(_mapper);
            
            return Ok<List<SimpleDto>>(paperListForList, paperListForList.Count);
        }
        
        [HttpGet]
        [Route("PipelineStatusForList")]
        public async Task<IActionResult> GetPipelineStatusForList()
        {
            // Only statuses belonging to the pipeline with Id 76 are returned. The pipeline is
            // projected with just its id.
            var list = await _backPipelineStatusRepository.Query().Where(i => i.Pipeline.Id == 76).Select(e => new BackPipelineStatus
            {
                Id = e.Id,
                Name = e.Name,
                Pipeline = e.PipelineId != null
                    ? new BackPipeline
                    {
                        Id = e.Pipeline.Id
                    }
                    : null
            }).ToListAsync();
            
            // Unlike the semantic core and way type lists, this list keeps the database order and
            // is not sorted by name.
            var pipelineStatusList = list.MapToListOf<SimpleDto>(_mapper);
            
            return Ok<List<SimpleDto>>(pipelineStatusList, pipelineStatusList.Count);
        }
        
         [HttpGet]
        [Route("WayTypeForList")]
        public async Task<IActionResult> GetWayTypeForList()
        {
            // The query is only composed here and runs at ToListAsync below. Name is prefixed with
            // the ToStringFast text of OrderType and a " | " separator, giving "<order type> |
            // <name>".
            var list = _transportWayTypeRepository.Query().Select(e => new TransportWayType
            {
                Id = e.Id,
                Name = string.Format("{0} | {1}", e.OrderType.ToStringFast(), e.Name),
                OrderType = e.OrderType
            });

            // Sorting by the combined Name after mapping groups way types by their order type text
            // first and then by their own name.
            var transportWayTypeForList = (await list.ToListAsync())?.MapToListOf<SimpleDto>(_mapper).OrderBy(i => i.Name).ToList() ?? new List<SimpleDto>();
            
            return Ok<List<SimpleDto>>(transportWayTypeForList, transportWayTypeForList.Count);
        }
    }
}
