/*
 * Serves the site map as HTTP endpoints: a cached tree of every node, a flat list of linkable
 * nodes, and calls that save a node, save an order and delete a node. GetAll loads all nodes in
 * one projected query, links each node to its children in memory, maps the roots to DTOs and
 * caches them under a key from the cache keys service. Every write then calls RemoveCache, which
 * deletes each cache key the CacheKeys repository records for the SiteMapNode type, so the next
 * GetAll rebuilds the tree.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using CALVIREL.Common.Extensions;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers
{
    public class SiteMapNodeController(IMapper mapper,
        IRepository<SiteMapNode> siteMapNodeRepository,
        IRepository<CacheKeys> cacheKeysRepository,
        ISiteMapNodeHelper siteMapNodeHelper,
        ICacheKeysService cacheKeysService, ICacheService cacheService) : BaseController(mapper)
    {
        private readonly ICacheService _cacheService = cacheService;
        private readonly ICacheKeysService _cacheKeysService = cacheKeysService;
        private readonly IMapper _mapper = mapper;

        [HttpGet]
        [Route("All")]
        public async Task<IActionResult> GetAll()
        {
            // The key depends on the entity type and this action's name.
            var cacheKeys = await _cacheKeysService.GetCacheKeys(EntityType.SiteMapNode,
                nameof(GetAll));
            var dtos = _cacheService.Get<List<SiteMapNodeDto>>(cacheKeys.Key);
            if (!dtos.AnySafe())
            {
                var query = siteMapNodeRepository.Query()
                    .OrderBy(i => i.Index);
                
                // The projection reads only the listed columns. Parent is a stub holding just the
                // parent's Id and Title, and ChildNodes is left unset until the loop below fills
                // it.
                var allItems = await query.Select(i => new SiteMapNode
                {
                    Id = i.Id,
                    Url = i.Url,
                    Action = i.Action,
                    Controller = i.Controller,
                    Index = i.Index,
                    IsEmployeeName = i.IsEmployeeName,
                    Target = i.Target,
                    Title = i.Title,
                    ParentId = i.ParentId,
                    Parent = i.ParentId != null ? new SiteMapNode { Id = i.ParentId.Value, Title = i.Parent.Title } : null,
                    Visible = i.Visible
                }).ToListAsync();
                // Roots are the nodes without a parent. Children are attached to these same
                // objects from allItems, so mapping rootItems later carries the whole tree.
                var rootItems = allItems.Where(i => i.Parent == null);
                var items = rootItems.ToList();
                //для каждого элемента в items найти дочерние элементы
                while (items.Any())
                {
                    // items works as a queue, walked breadth first. With roots A and B, A is taken
                    // first, and its children, ordered by Index, are queued after B. Each node's
                    // ChildNodes is filled once, when the node is dequeued.
                    var menuItem = items.First();
                    menuItem.ChildNodes = allItems
                        .Where(i => i.ParentId == menuItem.Id)
                        .OrderBy(i => i.Index)
                        .ToList();
                    items.RemoveAt(0);
                    items.AddRange(menuItem.ChildNodes);
                }
                // Only the roots are mapped, and child DTOs come nested through ChildNodes.
                dtos = rootItems.MapToListOf<SiteMapNodeDto>(_mapper);
                _cacheService.Set(cacheKeys.Key, dtos);
            }
            return Ok(dtos);
        }

        [HttpGet]
        [Route("ForList")]
        public async Task<IActionResult> GetForList()
        {
            // Keeps non-root nodes that can act as a link. A node needs either both Controller and
            // Action set, or a Url. A node with only a Controller is left out.
            var items = await siteMapNodeRepository.Query()
                .Where(n => n.Parent != null && ((!string.IsNullOrEmpty(n.Controller) && !string.IsNullOrEmpty(n.Action)) || !string.IsNullOrEmpty(n.Url))).Select(n => new SiteMapNode
                {
                    Id = n.Id,
                    Title = n.Title
                }).ToListAsync();
            var dtos = items.MapToListOf<SimpleDto>(_mapper);
            return Ok(dtos);
        }

        [HttpPost]
        [Route("")]
        public async Task<IActionResult> Put(SiteMapNodeDto nodeDto)
        {
            // A parent is needed even when editing an existing node.
            if (nodeDto.Parent == null)
            {
                return BadRequest("Выделите пункт меню");
            }
            // If no node has this id, a new node is made whose Parent is a stub carrying only the
            // Id. An existing node keeps its current parent.
            var model = await siteMapNodeRepository.GetByIdAsync(nodeDto.Id) ?? new SiteMapNode
            {
                Parent = new SiteMapNode
                {
                    Id = nodeDto.Parent.Id
                }
            };
            // The old value is read before it is overwritten, so a change of visibility can be
            // detected.
            var oldVisible = model.Visible;
            model.Title = nodeDto.Title;
            model.Visible = nodeDto.Visible;
            model.Url = nodeDto.Url;
            model.Controller = nodeDto.Controller;
            model.Action = nodeDto.Action;
            // Visibility is pushed down to the children only when it actually changed.
            if (model.HasChildren && oldVisible != nodeDto.Visible)
            {
                await siteMapNodeHelper.SetVisibleChildren(model.ChildNodes, model.Visible);
            }
            await siteMapNodeRepository.SaveOrUpdateAsync(model);
            await RemoveCache();
           
            // The response is the request DTO as received, not the saved model.
            return Ok<SiteMapNodeDto>(nodeDto);
        }

        [HttpPost]
        [Route("SaveOrder")]
        public async Task<IActionResult> SaveOrder(List<SiteMapNodeDto> nodeDtos)
        {
            var nodes = nodeDtos.MapToListOf<SiteMapNode>(_mapper);
            var newNodes = await siteMapNodeHelper.SaveNodes(nodes);
            nodes = newNodes.ToList();
            await RemoveCache();
            return Ok<List<SiteMapNodeDto>>(nodes);
        }

        private async Task RemoveCache()
        {
            // Both sides are cast to int so the enum comparison can be translated into the query.
            var cacheKeys = await cacheKeysRepository.Query()
                .Where(e => (int)e.Type == (int)EntityType.SiteMapNode).ToListAsync();
            foreach (var key in cacheKeys)
            {
                _cacheService.Remove(key.Key);
            }
        }

        [HttpGet]
        [Route("delete/{id}")]
        public async Task<IActionResult> Delete(int id)
        {
            // Only a leaf can be deleted. A node that still has children is rejected, so the
            // subtree must be removed bottom up.
            var node = await siteMapNodeRepository.GetByIdAsync(id);
            if (node == null)
            {
                return BadRequest("Не найден узел");
            }
            if (node.HasChildren)
            {
                return BadRequest("У узла есть потомки");
            }
            await siteMapNodeRepository.DeleteAsync(node);
            await RemoveCache();
            return Ok(true);
        }
    }
}
