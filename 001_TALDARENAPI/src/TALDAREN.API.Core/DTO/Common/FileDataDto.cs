namespace Common.DTO;

/// <summary>
///     Содержимое файла
/// </summary>
public class FileDataDto
{
    public byte[] Bytes { get; set; }
}
