/*
 * Back-office menu node in a tree: title, URL, controller and action, order index, target, flags,
 * and parent and child links.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Пункт меню (карты) бэк-офиса
/// </summary>
public class SiteMapNode : BaseModel
{
    public virtual string Title { get; set; }
    public virtual string Url { get; set; }
    public virtual string Controller { get; set; }
    public virtual string Action { get; set; }
    public virtual int Index { get; set; }
    public virtual int Target { get; set; }
    public virtual bool IsEmployeeName { get; set; }
    public virtual bool Visible { get; set; }
    public virtual SiteMapNode Parent { get; set; }
    public virtual int? ParentId { get; set; }
    public virtual IList<SiteMapNode> ChildNodes { get; set; } = new List<SiteMapNode>();
    /// <summary>
    /// Returns false both for an empty list and for a null list, because a null count compares
    /// false.
    /// </summary>
    public virtual bool HasChildren => ChildNodes?.Count > 0;
}
