using AutoMapper;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Mapping;

/// <summary>
///     Отображения фото
/// </summary>
public class PhotoMappingProfile : Profile
{
    public PhotoMappingProfile()
    {
        CreateMap<Photo, PhotoDto>();
    }
}
