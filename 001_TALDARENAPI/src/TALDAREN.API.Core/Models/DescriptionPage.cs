namespace TALDAREN.API.Core.Models;

/// <summary>
///     Описание страницы бэк-офиса: ссылка на документ базы знаний
/// </summary>
public class DescriptionPage : BaseModel
{
    public virtual string PageLink { get; set; }
    public virtual int? DocumentId { get; set; }
    public virtual Priority Priority { get; set; }

    /// <summary>Id приоритета; DescriptionPageController пишет приоритет через него, поэтому запись ставит и <see cref="Priority" /></summary>
    public virtual int? PriorityId
    {
        get => Priority?.Id ?? _priorityId;
        set
        {
            _priorityId = value;
            if (Priority?.Id != value)
                Priority = value > 0 ? new Priority { Id = value.Value } : null;
        }
    }

    private int? _priorityId;
    public virtual Employee CreatedBy { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
