/*
 * Filters BackOfficeSemanticCore queries by a SemanticCoreFilterDto and declares nothing beyond
 * that method.
 */
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

public interface ISemanticCoreHelper : IFilterHelper<BackOfficeSemanticCore, SemanticCoreFilterDto>
{
}
