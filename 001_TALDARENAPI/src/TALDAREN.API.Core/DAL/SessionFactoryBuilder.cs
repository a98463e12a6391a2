using System.Reflection;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Cfg.MappingSchema;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Mapping.ByCode;
using NHibernate.Tool.hbm2ddl;
using TALDAREN.Common.Enums;
using TALDAREN.API.Core.Models;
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

        // Коллекция сущности: обратная сторона ссылки элемента на владельца (XId), либо фото владельца (Photo.EntityId и EntityType)
        mapper.BeforeMapBag += (inspector, member, map) =>
        {
            var container = member.GetContainerEntity(inspector);
            var element = member.LocalMember.GetPropertyOrFieldType().DetermineCollectionElementType();
            var reference = element.GetProperties().FirstOrDefault(p => typeof(BaseModel).IsAssignableFrom(p.PropertyType) && p.PropertyType.IsAssignableFrom(container));
            map.Inverse(true);
            if (reference != null)
                map.Key(k => { k.Column(reference.Name + "Id"); k.ForeignKey("none"); });
            else if (element == typeof(Photo) && Enum.TryParse<EntityType>(container.Name, out var entityType))
            {
                map.Key(k => { k.Column(nameof(Photo.EntityId)); k.ForeignKey("none"); });
                map.Where($"{nameof(Photo.EntityType)} = {(int)entityType}");
            }
        };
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
}
