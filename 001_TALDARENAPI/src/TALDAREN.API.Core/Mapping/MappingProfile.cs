/*
 * Registers AutoMapper maps between entities and DTOs. The constructor first maps every exported
 * non-abstract BaseModel subclass in BaseModel's namespace to SimpleDto, except
 * BackClusterTransportVehicle. It then declares entity-specific maps. Maps toward entities rebuild
 * references as stubs holding only an id, and boolean flags map to YesNo and back.
 */
using AutoMapper;
using TALDAREN.API.Core.Models;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using TALDAREN.DTO.PricePage;
using TALDAREN.DTO.RedirectionLink;

namespace TALDAREN.API.Core.Mapping;

/// <summary>
///     Отображения сущность - DTO, которые используют контроллеры
/// </summary>
public class MappingProfile : Profile
{
    public MappingProfile()
    {
        // Справочники для выпадающих списков (ForList): Name сущности, иначе её Title, Url, NameRus либо Keywords (кластер транспорта - в TransportMappingProfile)
        foreach (var type in typeof(BaseModel).Assembly.GetExportedTypes()
                     .Where(t => t.Namespace == typeof(BaseModel).Namespace && typeof(BaseModel).IsAssignableFrom(t) && !t.IsAbstract)
                     .Except([typeof(BackClusterTransportVehicle)]))
        {
            var map = CreateMap(type, typeof(SimpleDto));
            // The first string property among these names wins. For example, a type with Title and
            // Url but no Name gets Name from Title. When none of them is a string, Name is left to
            // AutoMapper's same-name convention.
            var nameSource = new[] { "Name", "Title", "Url", "NameRus", "Keywords" }.FirstOrDefault(name => type.GetProperty(name)?.PropertyType == typeof(string));
            // When the source is Name itself, the convention already fills it.
            if (nameSource != null && nameSource != "Name")
                map.ForMember(nameof(SimpleDto.Name), o => o.MapFrom(nameSource));
            // The SimpleDto-to-entity map exists only for types with a string Name, which gives
            // SimpleDto.Name a same-named target.
            if (type.GetProperty("Name")?.PropertyType == typeof(string))
                CreateMap(typeof(SimpleDto), type);
        }

        // ReverseMap adds DTO-to-entity maps by same-named members. TransportType and
        // BackClusterTransportVehicle map only toward DTOs here.
        CreateMap<Cluster, ClusterDto>().ReverseMap();
        CreateMap<BackClusterTransportVehicle, BackClusterTransportVehicleDto>();
        CreateMap<HoldingPost, HoldingPostDto>().ReverseMap();
        CreateMap<HoldingPostWeight, HoldingPostWeightDto>().ReverseMap();
        CreateMap<TransportType, TransportTypeDto>();
        CreateMap<TaldarenPipeline, TaldarenPipelineDto>().ReverseMap();
        CreateMap<TaldarenSeoCluster, TaldarenSeoClusterDto>().ReverseMap();
        CreateMap<SiteMenu, SiteMenuDto>().ReverseMap();
        CreateMap<RedirectionLink, RedirectionLinkDto>().ReverseMap();

        // Each flag becomes YesNo.Yes or YesNo.No, and on the way back it is true only for Yes. A
        // Site or SiteNetwork stub is created only for an id above zero, so 0 or null leaves the
        // reference null.
        CreateMap<PricePage, PricePageDto>()
            .ForMember(d => d.IsPreventNavigationToPageEnum, o => o.MapFrom(s => s.IsPreventNavigationToPage ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.IsUseInBreadCrumbFormationEnum, o => o.MapFrom(s => s.IsUseInBreadCrumbFormation ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.IsUseInLinkFormationEnum, o => o.MapFrom(s => s.IsUseInLinkFormation ? YesNo.Yes : YesNo.No))
            .ReverseMap()
            .ForMember(d => d.IsPreventNavigationToPage, o => o.MapFrom(s => s.IsPreventNavigationToPageEnum == YesNo.Yes))
            .ForMember(d => d.IsUseInBreadCrumbFormation, o => o.MapFrom(s => s.IsUseInBreadCrumbFormationEnum == YesNo.Yes))
            .ForMember(d => d.IsUseInLinkFormation, o => o.MapFrom(s => s.IsUseInLinkFormationEnum == YesNo.Yes))
            .ForMember(d => d.Site, o => o.MapFrom(s => s.SiteId > 0 ? new Site { Id = s.SiteId.Value } : null))
            .ForMember(d => d.SiteNetwork, o => o.MapFrom(s => s.SiteNetworkId > 0 ? new SiteNetwork { Id = s.SiteNetworkId.Value } : null));

        // Кейсы, типы кейсов, видео кейсов, клиенты (сайты, сети и фото - в SiteMappingProfile и PhotoMappingProfile); ссылки берутся из загруженной сущности либо из её столбца XId
        CreateMap<Portfolio, PortfolioViewDto>()
            .ForMember(d => d.IsPreventNavigationToPageEnum, o => o.MapFrom(s => s.IsPreventNavigationToPage ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.IsUseInBreadCrumbFormationEnum, o => o.MapFrom(s => s.IsUseInBreadCrumbFormation ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.IsUseInLinkFormationEnum, o => o.MapFrom(s => s.IsUseInLinkFormation ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.Client, o => o.MapFrom(s => s.Client != null ? s.Client.Id : 0))
            .ForMember(d => d.PortfolioType, o => o.MapFrom(s => s.Parent != null ? s.Parent.Id : s.ParentId ?? 0))
            .ForMember(d => d.PortfolioTypeName, o => o.MapFrom(s => s.Parent.Name))
            .ForMember(d => d.GroupObjectId, o => o.MapFrom(s => s.GroupObject.Id))
            .ForMember(d => d.TownId, o => o.MapFrom(s => s.Town.Id))
            .ForMember(d => d.SiteId, o => o.MapFrom(s => s.Site != null ? s.Site.Id : s.SiteId))
            .ForMember(d => d.SiteNetworkId, o => o.MapFrom(s => s.SiteNetwork != null ? s.SiteNetwork.Id : s.SiteNetworkId))
            .ForMember(d => d.CreatedByName, o => o.MapFrom(s => s.CreatedBy.Client.Name))
            .ForMember(d => d.ParentSite, o => o.Ignore())
            .ForMember(d => d.SiteContent, o => o.Ignore());
        // Url is nested under the parent's Url: parent "buses" and own "wedding" give
        // "buses/wedding". Without a Parent the own Url is used.
        CreateMap<Portfolio, PortfolioDto>()
            .ForMember(d => d.Url, o => o.MapFrom(s => s.Parent != null ? s.Parent.Url + "/" + s.Url : s.Url))
            .ForMember(d => d.PortfolioTypePageUrl, o => o.MapFrom(s => s.Parent.Url));
        // ParentSite and SiteContent are ignored, so this map leaves them at their DTO defaults.
        CreateMap<PortfolioType, PortfolioTypeViewDto>()
            .ForMember(d => d.IsPreventNavigationToPageEnum, o => o.MapFrom(s => s.IsPreventNavigationToPage ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.IsUseInBreadCrumbFormationEnum, o => o.MapFrom(s => s.IsUseInBreadCrumbFormation ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.IsUseInLinkFormationEnum, o => o.MapFrom(s => s.IsUseInLinkFormation ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.GroupObjectId, o => o.MapFrom(s => s.GroupObject.Id))
            .ForMember(d => d.SiteId, o => o.MapFrom(s => s.Site != null ? s.Site.Id : s.SiteId))
            .ForMember(d => d.SiteNetworkId, o => o.MapFrom(s => s.SiteNetwork != null ? s.SiteNetwork.Id : s.SiteNetworkId))
            .ForMember(d => d.CreatedByName, o => o.MapFrom(s => s.CreatedBy.Client.Name))
            .ForMember(d => d.ParentSite, o => o.Ignore())
            .ForMember(d => d.SiteContent, o => o.Ignore());
        CreateMap<PortfolioType, PortfolioTypeDto>()
            .ForMember(d => d.SiteId, o => o.MapFrom(s => s.Site != null ? s.Site.Id : s.SiteId));
        // The reverse map ignores the PortfolioId column and carries the id only through a
        // Portfolio stub. That stub is null when the id is not positive.
        CreateMap<PortfolioVideo, PortfolioVideoDto>()
            .ForMember(d => d.PortfolioId, o => o.MapFrom(s => s.Portfolio != null ? s.Portfolio.Id : s.PortfolioId))
            .ReverseMap()
            .ForMember(d => d.Portfolio, o => o.MapFrom(s => s.PortfolioId > 0 ? new Portfolio { Id = s.PortfolioId.Value } : null))
            .ForMember(d => d.PortfolioId, o => o.Ignore());
        // Photos, ParentSite and CurrentSiteId are ignored and stay at their DTO defaults.
        CreateMap<Client, ClientDto>()
            .ForMember(d => d.SiteNetworkId, o => o.MapFrom(s => s.SiteNetwork != null ? s.SiteNetwork.Id : s.SiteNetworkId))
            .ForMember(d => d.CreatedByName, o => o.MapFrom(s => s.CreatedBy.Client.Name))
            .ForMember(d => d.Photos, o => o.Ignore())
            .ForMember(d => d.ParentSite, o => o.Ignore())
            .ForMember(d => d.CurrentSiteId, o => o.Ignore());
    }
}
