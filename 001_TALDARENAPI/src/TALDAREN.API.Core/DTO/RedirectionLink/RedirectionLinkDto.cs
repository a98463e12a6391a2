/*
 * Pairs an old url with its new url; the filter adds nothing to the base grid filter.
 */
namespace TALDAREN.DTO.RedirectionLink;

public class RedirectionLinkDto : BaseDto
{
    public string OldUrl { get; set; }

    public string NewUrl { get; set; }
}

public class RedirectionLinkFilter : BaseFilterDto
{
}
