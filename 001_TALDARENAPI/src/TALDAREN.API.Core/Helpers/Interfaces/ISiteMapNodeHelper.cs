using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Saves the menu tree and spreads visibility down to child items.
/// </summary>
public interface ISiteMapNodeHelper
{
    /// <summary>Видимость всех потомков пунктов меню</summary>
    Task SetVisibleChildren(IList<SiteMapNode> nodes, bool visible);

    /// <summary>Порядок и вложенность пунктов меню по дереву <paramref name="nodes" />; возвращает сохранённые пункты</summary>
    Task<IEnumerable<SiteMapNode>> SaveNodes(List<SiteMapNode> nodes);
}
