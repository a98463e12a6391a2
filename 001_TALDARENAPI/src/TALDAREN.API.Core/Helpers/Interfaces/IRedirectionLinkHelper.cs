/*
 * Filters RedirectionLink queries by a RedirectionLinkFilter and declares nothing beyond that
 * method.
 */
using TALDAREN.API.Core.Models;
using TALDAREN.DTO.RedirectionLink;

namespace TALDAREN.API.Core.Helpers.Interfaces;

public interface IRedirectionLinkHelper : IFilterHelper<RedirectionLink, RedirectionLinkFilter>
{
}
