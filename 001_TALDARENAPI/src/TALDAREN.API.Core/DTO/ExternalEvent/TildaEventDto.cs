namespace TALDAREN.DTO.ExternalEvent;

/// <summary>
///     Заявка на доставку из формы Tilda
/// </summary>
public class TildaEventDto
{
    public string Referer { get; set; }

    public string Phone { get; set; }

    public string Test { get; set; }

    public string UtmSource { get; set; }
}

/// <summary>
///     Заявка из общей формы Tilda: имя, телефон и прочие поля формы текстом (AdditionalData)
/// </summary>
public class PostTildaEventDto
{
    public string Referer { get; set; }

    public string Test { get; set; }

    public string Phone { get; set; }

    public string Name { get; set; }

    public string AdditionalData { get; set; }
}
