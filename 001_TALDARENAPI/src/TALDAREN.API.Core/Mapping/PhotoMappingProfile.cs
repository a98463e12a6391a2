/*
 * Maps photos and their converted sizes. Photo maps to PhotoDto by convention. PhotoDto maps back
 * to Photo with Site and SiteNetwork stubs for positive ids, ignoring CreatedBy and Entity.
 * ConvertedPhoto takes its size and type from its Resolution.
 */
using AutoMapper;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Mapping;

/// <summary>
///     Отображения фото и их адаптивов
/// </summary>
public class PhotoMappingProfile : Profile
{
    public PhotoMappingProfile()
    {
        CreateMap<Photo, PhotoDto>();
        CreateMap<PhotoDto, Photo>()
            .ForMember(d => d.Site, o => o.MapFrom(s => s.SiteId > 0 ? new Site { Id = s.SiteId.Value } : null))
            .ForMember(d => d.SiteNetwork, o => o.MapFrom(s => s.SiteNetworkId > 0 ? new SiteNetwork { Id = s.SiteNetworkId.Value } : null))
            .ForMember(d => d.CreatedBy, o => o.Ignore())
            .ForMember(d => d.Entity, o => o.Ignore());
        // Width, Height and PhotoType are null when a converted photo has no Resolution.
        CreateMap<ConvertedPhoto, ConvertedPhotoDto>()
            .ForMember(d => d.Width, o => o.MapFrom(s => s.Resolution != null ? s.Resolution.Width : null))
            .ForMember(d => d.Height, o => o.MapFrom(s => s.Resolution != null ? s.Resolution.Height : null))
            .ForMember(d => d.PhotoType, o => o.MapFrom(s => s.Resolution != null ? s.Resolution.PhotoType : null));
    }
}
