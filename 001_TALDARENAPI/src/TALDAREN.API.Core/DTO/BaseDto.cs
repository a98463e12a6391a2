namespace TALDAREN.DTO;

public class BaseDto
{
    public int Id { get; set; }

    /// <summary>Запись ещё не сохранена</summary>
    public bool IsNew => Id == 0;
}
