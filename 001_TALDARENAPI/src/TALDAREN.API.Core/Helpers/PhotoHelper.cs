/*
 * Names photo files and builds an entity's photo list with one slot per photo type tied to that
 * entity, filled from its saved photos or left empty.
 */
using System.Reflection;
using AutoMapper;
using NHibernate.Linq;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.Common.Attributes;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

public class PhotoHelper(IMapper mapper, IRepository<Photo> photoRepository) : IPhotoHelper
{
    /// <summary>
    /// The N format writes the Guid as 32 hex digits without hyphens, and the extension is appended
    /// as given, so it must carry its dot: Portfolio, 7, ".jpg" gives "Portfolio_7_" plus 32 digits
    /// plus ".jpg".
    /// </summary>
    public string GenerateName(EntityType entityType, int entityId, string extension) =>
        $"{entityType}_{entityId}_{Guid.NewGuid():N}{extension}";

    public async Task<List<PhotoDto>> GetFilledPhotoTypes(string entityName, int id)
    {
        // The entity name is parsed case-insensitively, and an unknown name gives an empty list.
        if (!Enum.TryParse<EntityType>(entityName, true, out var entityType))
            return [];

        var photos = (await photoRepository.Query().Where(p => p.EntityType == entityType && p.EntityId == id).OrderBy(p => p.Sort).ToListAsync())
            .MapToListOf<PhotoDto>(mapper);

        // Типы фото сущности (атрибут Entity у PhotoTypes): фото типа либо пустое место под него
        var result = Enum.GetValues<PhotoTypes>()
            .Where(type => typeof(PhotoTypes).GetField(type.ToString())?.GetCustomAttribute<EntityAttribute>()?.Type == entityType.ToString())
            .Select(type => photos.Find(p => p.PhotoType == type) ?? new PhotoDto { EntityType = entityType, EntityId = id, PhotoType = type })
            .ToList();

        // Photos without a type follow the typed slots in Sort order. A type slot takes only the
        // first photo of that type by Sort, and typed photos whose type has no Entity attribute
        // for this entity are left out.
        result.AddRange(photos.Where(p => p.PhotoType == null));
        return result;
    }
}
