using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

public interface IClientHelper : IFilterHelper<Client, ClientFilterDto>
{
    /// <summary>Клиенты сети сайта, которые показываются на сайте, с фото</summary>
    Task<List<ClientDto>> GetBySiteId(int siteId);

    /// <summary>Сохраняет клиента; нового - от имени <paramref name="employee" /></summary>
    Task<Client> SaveOrUpdate(ClientDto dto, Employee employee);
}
