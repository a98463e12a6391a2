/*
 * Defines an attribute that stores a single entity name string on an enum field. In PhotoTypes,
 * each member names an EntityType member this way, such as "Page" or "Site".
 */
using System;

namespace TALDAREN.Common.Attributes
{
    /// <summary>
    /// Аттрибут сущности.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EntityAttribute : Attribute
    {
        public EntityAttribute(string type)
        {
            Type = type;
        }
        
        public string Type { get; }
    }
}
