namespace TALDAREN.API.Core.Models;

/// <summary>
///     Тип кейсов: страница сайта (таблица PortfolioType со ссылкой PageId на Page), под которой стоят кейсы
/// </summary>
public class PortfolioType : Page
{
    /// <summary>Id страницы типа (тот же, что Id)</summary>
    public virtual int? PageId { get; set; }
    public virtual bool IsPreventNavigationToPage { get; set; }
    public virtual bool IsUseInBreadCrumbFormation { get; set; }
    public virtual bool IsUseInLinkFormation { get; set; }
    public virtual PortfolioType GroupObject { get; set; }
    /// <summary>Кейсы этого типа (Portfolio.Parent)</summary>
    public virtual IList<Portfolio> PortfolioList { get; set; } = new List<Portfolio>();
    /// <summary>Фото типа (Photo с EntityType.PortfolioType)</summary>
    public virtual IList<Photo> Photos { get; set; } = new List<Photo>();
}
