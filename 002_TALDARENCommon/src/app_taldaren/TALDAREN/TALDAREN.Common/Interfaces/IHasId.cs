namespace TALDAREN.Common.Interfaces;

/// <summary>
/// Интерфейс для наличия идентификатора записи
/// </summary>
public interface IHasId
{
	/// <summary>
	/// ИД
	/// </summary>
	public int Id { get; set; }
}
