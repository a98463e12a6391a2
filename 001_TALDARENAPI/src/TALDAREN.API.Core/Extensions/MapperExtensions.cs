/*
 * Wraps AutoMapper calls as extension methods, so any object or non-generic sequence maps to a
 * destination type or list in one call.
 */
using System.Collections;
using AutoMapper;

namespace TALDAREN.API.Core.Extensions;

public static class MapperExtensions
{
    public static TDest MapTo<TDest>(this object source, IMapper mapper) => mapper.Map<TDest>(source);

    /// <summary>
    /// Takes non-generic IEnumerable, so untyped collections and query results can be mapped too.
    /// </summary>
    public static List<TDest> MapToListOf<TDest>(this IEnumerable source, IMapper mapper) => mapper.Map<List<TDest>>(source);
}
