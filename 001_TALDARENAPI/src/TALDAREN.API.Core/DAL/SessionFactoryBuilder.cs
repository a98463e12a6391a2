using System.Reflection;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Mapping.ByCode;
using NHibernate.Tool.hbm2ddl;
using TALDAREN.API.Core.Models;
using TALDAREN.Common.Enums;
using Environment = NHibernate.Cfg.Environment;

namespace TALDAREN.API.Core.DAL;

/// <summary>
///     Строит фабрику сессий NHibernate (PostgreSQL): сущности TALDAREN.API.Core.Models отображаются по соглашению,
///     схема базы создаётся и обновляется по отображению
/// </summary>
public static class SessionFactoryBuilder
{
    public static ISessionFactory Build(string connectionString)
    {
        // NHibernate пишет DateTime в timestamp without time zone, в том числе DateTime.UtcNow
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);

        var configuration = new Configuration();
        configuration.DataBaseIntegration(db =>
        {
            db.Dialect<PostgreSQL83Dialect>();
            db.Driver<NpgsqlDriver>();
            db.ConnectionString = connectionString;
            db.KeywordsAutoImport = Hbm2DDLKeyWords.AutoQuote;
        });
        configuration.LinqToHqlGeneratorsRegistry<LinqToHqlGeneratorsRegistry>();
        configuration.AddMapping(CreateMapping());

        var schemaUpdate = new SchemaUpdate(configuration);
        schemaUpdate.Execute(false, true);
        if (schemaUpdate.Exceptions.Count > 0)
            throw new InvalidOperationException("Не удалось обновить схему базы данных", schemaUpdate.Exceptions[0]);

        return configuration.BuildSessionFactory();
    }

    /// <summary>
    ///     Отображение по соглашению: таблица = имя класса, ключ Id (identity), ссылка X хранится в столбце XId,
    ///     свойство XId рядом со ссылкой X только читает тот же столбец, строки хранятся в text
    /// </summary>
    private static HbmMapping CreateMapping()
    {
        var mapper = new ConventionModelMapper();
        mapper.IsEntity((type, _) => typeof(BaseModel).IsAssignableFrom(type) && !type.IsAbstract);
        mapper.IsRootEntity((type, _) => type.BaseType != null && (type.BaseType == typeof(BaseModel) || type.BaseType.IsAbstract));
        // Ключ - только Id (не {Класс}Id: Cluster.ClusterId - ссылка на кластер бэк-офиса)
        mapper.IsPersistentId((member, declared) => declared || member.Name == nameof(BaseModel.Id));

        mapper.BeforeMapClass += (_, type, map) =>
        {
            map.Table(type.Name);
            map.Id(id => id.Generator(Generators.Identity));
        };
        mapper.BeforeMapManyToOne += (_, member, map) => map.Column(member.LocalMember.Name + "Id");
        mapper.BeforeMapProperty += (inspector, member, map) =>
        {
            if (member.LocalMember.GetPropertyOrFieldType() == typeof(string))
                map.Column(c => c.SqlType("text"));

            var name = member.LocalMember.Name;
            if (name.Length > 2 && name.EndsWith("Id"))
            {
                var reference = member.GetContainerEntity(inspector).GetProperty(name[..^2]);
                if (reference != null && typeof(BaseModel).IsAssignableFrom(reference.PropertyType))
                {
                    map.Insert(false);
                    map.Update(false);
                }
            }
        };

        // Не хранятся: свойства без записи и свойства-интерфейсы (Photo.Entity)
        mapper.IsPersistentProperty((member, declared) => declared || (member is PropertyInfo property
            && (property.CanWrite || property.DeclaringType!.GetField($"<{property.Name}>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic) != null)
            && !(property.PropertyType.IsInterface && !property.PropertyType.IsGenericType)));

        // Коллекция сущностей: один-ко-многим, если у элемента есть ссылка на владельца (ключ - её столбец, без внешнего ключа), если это фото сущности
        // (ключ Photo.EntityId при Photo.EntityType сущности, без внешнего ключа) либо если элементы принадлежат владельцу (OwnedCollections);
        // иначе многие-ко-многим в таблице из имён обеих сущностей (по алфавиту; у двусторонней связи обратна сторона, чьё имя раньше)
        mapper.IsOneToMany((member, declared) => declared || IsOneToMany(member));
        mapper.IsManyToMany((member, declared) => declared || (GetElementType(member) != null && !IsOneToMany(member)));
        mapper.BeforeMapBag += (inspector, member, map) =>
        {
            var owner = member.GetContainerEntity(inspector);
            var element = GetElementType(member.LocalMember);
            var backReference = GetBackReference(member.LocalMember);
            if (backReference != null)
            {
                map.Key(k =>
                {
                    k.Column(backReference.Name + "Id");
                    k.ForeignKey("none");
                });
                map.Inverse(true);
                return;
            }

            if (element == typeof(Photo) && Enum.TryParse<EntityType>(owner.Name, out var entityType))
            {
                map.Key(k =>
                {
                    k.Column(nameof(Photo.EntityId));
                    k.ForeignKey("none");
                });
                map.Where($"{nameof(Photo.EntityType)} = {(int)entityType}");
                map.Inverse(true);
                return;
            }

            if (OwnedCollections.Contains((owner, member.LocalMember.Name)))
            {
                map.Key(k => k.Column(owner.Name + "Id"));
                map.Cascade(Cascade.All | Cascade.DeleteOrphans);
                return;
            }

            map.Table(string.Concat(new[] { owner.Name, element.Name }.Order()));
            map.Key(k => k.Column(owner.Name + "Id"));
            var otherSide = element.GetProperties().Any(p => GetElementType(p) == owner);
            map.Inverse(otherSide && string.CompareOrdinal(owner.Name, element.Name) < 0);
        };
        mapper.BeforeMapManyToMany += (_, member, map) => map.Column(GetElementType(member.LocalMember).Name + "Id");

        // Тип кейсов - страница: своя таблица со ссылкой PageId на Page
        mapper.IsTablePerClass((type, declared) => declared || type == typeof(PortfolioType));
        mapper.JoinedSubclass<PortfolioType>(map =>
        {
            map.Key(k => k.Column(nameof(PortfolioType.PageId)));
            map.Property(e => e.PageId, p => { p.Insert(false); p.Update(false); });
        });

        var entities = typeof(BaseModel).Assembly.GetExportedTypes()
            .Where(type => type.Namespace == typeof(BaseModel).Namespace && typeof(BaseModel).IsAssignableFrom(type) && !type.IsAbstract);
        return mapper.CompileMappingFor(entities);
    }

    /// <summary>Коллекции, чьи элементы создаются и удаляются вместе с владельцем (ключ - {Владелец}Id в таблице элемента)</summary>
    private static readonly HashSet<(Type, string)> OwnedCollections = [(typeof(AutoparkCategory), nameof(AutoparkCategory.Clusters))];

    private static bool IsOneToMany(MemberInfo member) =>
        GetBackReference(member) != null || GetElementType(member) == typeof(Photo) || OwnedCollections.Contains((member.ReflectedType, member.Name));

    /// <summary>Тип сущности - элемента коллекции IList&lt;T&gt;, иначе null</summary>
    private static Type GetElementType(MemberInfo member)
    {
        var type = member.GetPropertyOrFieldType();
        return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>) && typeof(BaseModel).IsAssignableFrom(type.GetGenericArguments()[0])
            ? type.GetGenericArguments()[0]
            : null;
    }

    /// <summary>Ссылка элемента коллекции на сущность-владельца (для один-ко-многим), иначе null</summary>
    private static PropertyInfo GetBackReference(MemberInfo member)
    {
        var element = GetElementType(member);
        return element?.GetProperties().FirstOrDefault(p => p.PropertyType.IsAssignableFrom(member.ReflectedType) && typeof(BaseModel).IsAssignableFrom(p.PropertyType));
    }
}
