/*
 * Registers AutoMapper maps for transport models, their per-site data and photos, transport
 * clusters and autopark categories. Maps toward entities turn positive ids into id-only stubs and
 * YesNo values into booleans.
 */
using AutoMapper;
using TALDAREN.API.Core.Models;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Mapping;

/// <summary>
///     Отображения моделей транспорта, их данных по сайтам и категорий автопарка
/// </summary>
public class TransportMappingProfile : Profile
{
    public TransportMappingProfile()
    {
        // CurrentSitesData is copied into new objects. Their Site holds only Id and Url, and their
        // SiteNetwork only Id and Name, so the DTO carries no deeper graph.
        CreateMap<TransportModel, TransportModelDto>()
            .ForMember(d => d.CurrentSitesData, o => o.MapFrom(s => s.CurrentSitesData.Select(d => new TransportModelSiteData
            {
                Id = d.Id, SiteId = d.SiteId, SiteNetworkId = d.SiteNetworkId, IsVisible = d.IsVisible, IsTempUnable = d.IsTempUnable,
                Site = d.Site == null ? null : new Site { Id = d.Site.Id, Url = d.Site.Url },
                SiteNetwork = d.SiteNetwork == null ? null : new SiteNetwork { Id = d.SiteNetwork.Id, Name = d.SiteNetwork.Name }
            }).ToList()))
            .ForMember(d => d.CreatedByName, o => o.MapFrom(s => s.CreatedBy != null && s.CreatedBy.Client != null ? s.CreatedBy.Client.Name : null));
        CreateMap<TransportModel, TransportModelEditDto>()
            .ForMember(d => d.IsShowNumPlacesEnum, o => o.MapFrom(s => s.IsShowNumPlaces ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.BackId, o => o.MapFrom(s => s.BackTransportModelId));
        // IsShowNumPlaces is true only for YesNo.Yes, and Photos are not mapped onto the entity.
        CreateMap<TransportModelEditDto, TransportModel>()
            .ForMember(d => d.IsShowNumPlaces, o => o.MapFrom(s => s.IsShowNumPlacesEnum == YesNo.Yes))
            .ForMember(d => d.Photos, o => o.Ignore());

        // Кластер транспорта в списках: тип, класс комфорта и число мест
        CreateMap<BackClusterTransportVehicle, SimpleDto>()
            .ForMember(d => d.Name, o => o.MapFrom(s => string.Join(" ", new[]
            {
                s.VehicleType != null ? s.VehicleType.Name : null,
                s.ComfortClass != null ? s.ComfortClass.Name : null,
                $"({s.NumPlacesMin}-{s.NumPlacesMax})"
            }.Where(p => !string.IsNullOrEmpty(p)))));

        CreateMap<TransportModelSiteData, TransportModelSiteDataDto>();
        // SiteId, SiteNetworkId and TransportModelId each become a stub only when positive, and
        // stay null otherwise.
        CreateMap<TransportModelSiteDataDto, TransportModelSiteData>()
            .ForMember(d => d.Site, o => o.MapFrom(s => s.SiteId > 0 ? new Site { Id = s.SiteId.Value } : null))
            .ForMember(d => d.SiteNetwork, o => o.MapFrom(s => s.SiteNetworkId > 0 ? new SiteNetwork { Id = s.SiteNetworkId.Value } : null))
            .ForMember(d => d.TransportModel, o => o.MapFrom(s => s.TransportModelId > 0 ? new TransportModel { Id = s.TransportModelId.Value } : null));
        // EntityId is the model id, or 0 without one. TransportModelHelper maps each model's photo
        // list through this map.
        CreateMap<TransportModelPhoto, PhotoDto>()
            .ForMember(d => d.EntityId, o => o.MapFrom(s => s.TransportModelId ?? 0));
        CreateMap<TransportModelPhoto, TransportModelPhotoDto>()
            .ForMember(d => d.EntityId, o => o.MapFrom(s => s.TransportModelId ?? 0));
        // Site and SiteNetwork are ignored, so only the model reference is rebuilt, as a stub for
        // a positive id.
        CreateMap<TransportModelPhotoDto, TransportModelPhoto>()
            .ForMember(d => d.TransportModel, o => o.MapFrom(s => s.TransportModelId > 0 ? new TransportModel { Id = s.TransportModelId.Value } : null))
            .ForMember(d => d.Site, o => o.Ignore())
            .ForMember(d => d.SiteNetwork, o => o.Ignore())
            .ForMember(d => d.CreatedBy, o => o.Ignore());

        // Clusters become the list of non-null ClusterId values.
        CreateMap<AutoparkCategory, AutoparkCategoryDto>()
            .ForMember(d => d.Clusters, o => o.MapFrom(s => s.Clusters.Where(c => c.ClusterId != null).Select(c => c.ClusterId.Value)));
        // Flags become YesNo values, while SiteContent, ParentSite and CurrentSiteId are ignored.
        CreateMap<AutoparkCategory, AutoparkCategoryViewDto>()
            .ForMember(d => d.IsPreventNavigationToPageEnum, o => o.MapFrom(s => s.IsPreventNavigationToPage ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.IsUseInBreadCrumbFormationEnum, o => o.MapFrom(s => s.IsUseInBreadCrumbFormation ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.IsUseInLinkFormationEnum, o => o.MapFrom(s => s.IsUseInLinkFormation ? YesNo.Yes : YesNo.No))
            .ForMember(d => d.SiteContent, o => o.Ignore())
            .ForMember(d => d.ParentSite, o => o.Ignore())
            .ForMember(d => d.CurrentSiteId, o => o.Ignore());
    }
}
