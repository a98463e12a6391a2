// SimpleDto под двумя другими именами, которые пишут контроллеры: global::Common.DTO (MacroregionController)
// и Common.DTO внутри namespace TALDAREN.API.* (MicroregionController), то есть TALDAREN.Common.DTO.
namespace Common.DTO
{
    public class SimpleDto : TALDAREN.DTO.SimpleDto
    {
    }
}

namespace TALDAREN.Common.DTO
{
    public class SimpleDto : TALDAREN.DTO.SimpleDto
    {
    }
}
