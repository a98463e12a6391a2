/*
 * Filters, lists and saves clients bound to a site network. Listing for a site resolves its
 * network, loads the clients marked for display in name order, then attaches each client's photos
 * fetched in one query. Saving creates or loads the client, copies the editable fields and links
 * the network by id.
 */
using AutoMapper;
using NHibernate.Linq;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

public class ClientHelper(IRepository<Client> clientRepository, IRepository<Site> siteRepository, IRepository<Photo> photoRepository, IMapper mapper)
    : IClientHelper
{
    /// <summary>
    /// A null filter or a SiteNetworkId of zero or less leaves the query unchanged.
    /// </summary>
    public IQueryable<Client> GetFilteredQuery(IQueryable<Client> query, ClientFilterDto filter) =>
        filter?.SiteNetworkId > 0 ? query.Where(e => e.SiteNetwork.Id == filter.SiteNetworkId) : query;

    public async Task<List<ClientDto>> GetBySiteId(int siteId)
    {
        var site = await siteRepository.GetByIdAsync(siteId);
        // A missing site or a site without a network yields an empty list.
        if (site?.SiteNetworkId == null)
            return [];

        var clients = await clientRepository.Query()
            .Where(e => e.ShowOnSite && e.SiteNetwork.Id == site.SiteNetworkId)
            .OrderBy(e => e.Name)
            .ToListAsync();
        // Ids are cast to int? so Contains matches the nullable EntityId of photos.
        var clientIds = clients.ConvertAll(e => (int?)e.Id);
        var photos = await photoRepository.Query()
            .Where(e => e.EntityType == EntityType.Client && clientIds.Contains(e.EntityId))
            .ToListAsync();

        var result = clients.MapToListOf<ClientDto>(mapper);
        foreach (var dto in result)
        {
            dto.CurrentSiteId = siteId;
            dto.Photos = photos.Where(e => e.EntityId == dto.Id).MapToListOf<PhotoDto>(mapper);
        }

        return result;
    }

    public async Task<Client> SaveOrUpdate(ClientDto dto, Employee employee)
    {
        // A new client gets the creator and the current UTC time; an unknown existing id returns
        // null.
        var client = dto.IsNew
            ? new Client { CreatedBy = employee, CreatedOn = DateTime.UtcNow }
            : await clientRepository.GetByIdAsync(dto.Id);
        if (client == null)
            return null;

        // The dto's own network id takes precedence over the parent site's.
        var siteNetworkId = dto.SiteNetworkId ?? dto.ParentSite?.SiteNetworkId;
        client.Name = dto.Name;
        client.Description = dto.Description;
        client.ShowOnSite = dto.ShowOnSite;
        // A SiteNetwork object with only its Id set links the client; a missing or non-positive id
        // clears the link.
        client.SiteNetwork = siteNetworkId > 0 ? new SiteNetwork { Id = siteNetworkId.Value } : null;

        await clientRepository.SaveOrUpdateAsync(client);
        return client;
    }
}
