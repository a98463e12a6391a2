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
            var nameSource = new[] { "Name", "Title", "Url", "NameRus", "Keywords" }.FirstOrDefault(name => type.GetProperty(name)?.PropertyType == typeof(string));
            if (nameSource != null && nameSource != "Name")
                map.ForMember(nameof(SimpleDto.Name), o => o.MapFrom(nameSource));
            if (type.GetProperty("Name")?.PropertyType == typeof(string))
                CreateMap(typeof(SimpleDto), type);
        }

        CreateMap<Cluster, ClusterDto>().ReverseMap();
        CreateMap<BackClusterTransportVehicle, BackClusterTransportVehicleDto>();
        CreateMap<HoldingPost, HoldingPostDto>().ReverseMap();
        CreateMap<HoldingPostWeight, HoldingPostWeightDto>().ReverseMap();
        CreateMap<TransportType, TransportTypeDto>();
        CreateMap<TaldarenPipeline, TaldarenPipelineDto>().ReverseMap();
        CreateMap<TaldarenSeoCluster, TaldarenSeoClusterDto>().ReverseMap();
        CreateMap<SiteMenu, SiteMenuDto>().ReverseMap();
        CreateMap<RedirectionLink, RedirectionLinkDto>().ReverseMap();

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
    }
}
