namespace TALDAREN.API.Core.Models;

/// <summary>
///     Узел карты сайта (дерево меню): ссылка Url либо Controller/Action
/// </summary>
public class SiteMapNode : BaseModel
{
    public virtual string Title { get; set; }
    public virtual string Url { get; set; }
    public virtual string Controller { get; set; }
    public virtual string Action { get; set; }
    public virtual int Index { get; set; }
    public virtual int Target { get; set; }
    public virtual bool Visible { get; set; }
    public virtual bool IsEmployeeName { get; set; }
    public virtual bool HasChildren { get; set; }
    public virtual SiteMapNode Parent { get; set; }
    public virtual int? ParentId { get; set; }
    public virtual IList<SiteMapNode> ChildNodes { get; set; } = new List<SiteMapNode>();
}
