namespace TALDAREN.DTO;

/// <summary>
///     Запись справочника для выпадающих списков
/// </summary>
public class SimpleDto : BaseDto
{
    public string Name { get; set; }
}
