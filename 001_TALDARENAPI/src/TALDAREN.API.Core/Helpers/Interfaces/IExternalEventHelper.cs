using TALDAREN.DTO.ExternalEvent;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Sends form requests on to the back office and reports whether they were accepted.
/// </summary>
public interface IExternalEventHelper
{
    /// <summary>Передаёт заявку на доставку в бэк-офис; true - бэк-офис её принял</summary>
    Task<bool> GetDeliveryEventBack(TildaEventDto dto);

    /// <summary>Передаёт заявку общей формы в бэк-офис; true - бэк-офис её принял</summary>
    Task<bool> GetEventBack(PostTildaEventDto dto);
}
