/*
 * Keeps the menu node tree in the repository. SetVisibleChildren sets visibility on nodes and all
 * their descendants. SaveNodes walks a submitted tree, saving each node's position among its
 * siblings and its parent, and creates nodes it does not find by Id.
 */
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;

namespace TALDAREN.API.Core.Helpers;

public class SiteMapNodeHelper(IRepository<SiteMapNode> siteMapNodeRepository) : ISiteMapNodeHelper
{
    /// <summary>
    /// Recursion comes before the save, so descendants are stored before their parent. A null list
    /// does nothing.
    /// </summary>
    public async Task SetVisibleChildren(IList<SiteMapNode> nodes, bool visible)
    {
        foreach (var node in nodes ?? [])
        {
            node.Visible = visible;
            await SetVisibleChildren(node.ChildNodes, visible);
            await siteMapNodeRepository.SaveOrUpdateAsync(node);
        }
    }

    /// <summary>
    ///     Дерево пунктов (в порядке показа): индекс - место среди соседей, родитель - пункт, в чьих дочерних пункт стоит
    ///     (у корней - переданный родитель); новые пункты создаются
    /// </summary>
    public async Task<IEnumerable<SiteMapNode>> SaveNodes(List<SiteMapNode> nodes)
    {
        // The saved list is in pre-order, with each node before its children.
        var saved = new List<SiteMapNode>();
        await Save(nodes, null, saved);
        return saved;
    }

    private async Task Save(IList<SiteMapNode> nodes, SiteMapNode parent, List<SiteMapNode> saved)
    {
        // A null child list counts as empty and ends the recursion.
        for (var index = 0; index < (nodes?.Count ?? 0); index++)
        {
            var node = nodes[index];
            // An existing node keeps its stored title, URL, controller, action and visibility. The
            // submitted values are copied only when a new node is created.
            var model = await siteMapNodeRepository.GetByIdAsync(node.Id) ?? new SiteMapNode
            {
                Title = node.Title,
                Url = node.Url,
                Controller = node.Controller,
                Action = node.Action,
                Visible = node.Visible
            };

            // Index is the position in the submitted list, so sibling order follows the
            // submission.
            model.Index = index;
            // Children take the node just saved. A root takes the submitted parent when its id is
            // above zero; otherwise it keeps its stored parent, which is null for a new node.
            model.Parent = parent ?? (node.Parent?.Id > 0 ? await siteMapNodeRepository.GetByIdAsync(node.Parent.Id) : model.Parent);

            await siteMapNodeRepository.SaveOrUpdateAsync(model);
            saved.Add(model);
            await Save(node.ChildNodes, model, saved);
        }
    }
}
