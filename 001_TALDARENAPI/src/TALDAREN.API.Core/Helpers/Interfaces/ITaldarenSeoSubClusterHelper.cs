/*
 * Filters TaldarenSeoSubCluster queries by a TaldarenSeoSubClusterFilterDto and declares nothing
 * beyond that method.
 */
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

public interface ITaldarenSeoSubClusterHelper : IFilterHelper<TaldarenSeoSubCluster, TaldarenSeoSubClusterFilterDto>
{
}
