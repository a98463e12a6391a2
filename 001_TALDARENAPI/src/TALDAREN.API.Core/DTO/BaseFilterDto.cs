namespace TALDAREN.DTO;

public class BaseFilterDto
{
    public int Id { get; set; }

    /// <summary>Фильтры, сортировки и страница грида</summary>
    public DataSourceRequest Request { get; set; } = new();
}
