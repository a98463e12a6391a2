/*
 * Maps the Concrete entity with the Entity Framework fluent API to the concrete_register_items
 * table in the model schema. It sets the key, the column names, the text lengths and the
 * one-to-many link to placements. The constructor only records configuration, which takes effect
 * once an instance is added to a DbModelBuilder's Configurations while the model is built. The
 * Placements relationship uses ConcretePlacement.ConcreteID as its foreign key and does not
 * cascade, so deleting a concrete row does not remove its placements in the database.
 */
using TALDAREN.Model.DomainClasses;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlTypes;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Defines the mapping of the entity to the underlying data store
    /// TheEntityTypeConfiguration class holds all the Code First meta - data about the entity.
    /// </summary>
    /// <see cref="Concrete"/>
    public class ConcreteConfiguration : EntityTypeConfiguration<Concrete>
    {
        /// <summary>
        /// All settings are made in the constructor, so they are fixed before Entity Framework
        /// builds the model that uses this configuration.
        /// </summary>
        public ConcreteConfiguration()
        {
            // Table settings
            HasKey<int>(p => p.ID);
            // The table and schema names are given explicitly, and the column names below are
            // pinned in snake_case, so renaming the class or a property does not change the
            // database names.
            ToTable("concrete_register_items", "model");

            // Properties settings
            Property<int>(p => p.ID).IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).HasColumnName("id");
            // Property<int> binds to a non-nullable int member, so the column cannot hold NULL;
            // IsRequired states the same thing explicitly.
            Property<int>(p => p.CompanyID).IsRequired().HasColumnName("company_id");
            // IsUnicode makes the text columns Unicode and HasMaxLength sets their length, so
            // concrete_kind holds at most 5 characters. String properties without IsRequired map
            // to nullable columns by convention.
            Property(p => p.ConcreteKind).IsUnicode().HasMaxLength(5).HasColumnName("concrete_kind");
            Property(p => p.Number).IsUnicode().HasMaxLength(20).HasColumnName("number");
            Property(p => p.StrengthClass).IsUnicode().HasMaxLength(20).HasColumnName("strength_class");
            Property(p => p.ExpositionClass).IsUnicode().HasMaxLength(45).HasColumnName("exposition_class");
            Property(p => p.ConcreteSpecification).IsUnicode().HasMaxLength(5).HasColumnName("concrete_specification");
            Property(p => p.MoistureClass).IsUnicode().HasMaxLength(5).HasColumnName("moisture_class");
            Property(p => p.ConsistencyClass).IsUnicode().HasMaxLength(20).HasColumnName("consistency_class");
            Property(p => p.TestAge).IsUnicode().HasMaxLength(45).HasColumnName("test_age");
            Property(p => p.ChlorideClass).IsUnicode().HasMaxLength(20).HasColumnName("chloride_class");
            Property(p => p.RawDensityClass).IsUnicode().HasMaxLength(20).HasColumnName("raw_density_class");
            Property(p => p.PerformanceClass).IsUnicode().HasMaxLength(20).HasColumnName("performance_class");
            // MaxGrainSize and RawDensityTargetHeavyConcrete are non-nullable ints without
            // IsRequired, but they still map to NOT NULL columns because the CLR type cannot be
            // null, so an unset value is stored as 0.
            Property<int>(p => p.MaxGrainSize).HasColumnName("max_grain_size");
            Property<int>(p => p.RawDensityTargetHeavyConcrete).HasColumnName("raw_density_target_heavy_concrete");
            Property(p => p.MonitoringClass).IsUnicode().HasMaxLength(5).HasColumnName("monitoring_class");
            Property(p => p.CementKind).IsUnicode().HasMaxLength(45).HasColumnName("cement_kind");
            Property(p => p.AggregateKind).IsUnicode().HasMaxLength(45).HasColumnName("aggregate_kind");
            Property(p => p.ReqFrostResistance).IsUnicode().HasMaxLength(45).HasColumnName("req_frost_resistance");
            Property(p => p.StrengthDevelopment).IsUnicode().HasMaxLength(20).HasColumnName("strength_development");
            Property(p => p.FreshConcreteTemperature).IsUnicode().HasMaxLength(20).HasColumnName("fresh_concrete_temperature");
            Property(p => p.TemperatureDevelopment).IsUnicode().HasMaxLength(20).HasColumnName("temperature_development");
            Property(p => p.WaterPenetrationResistance).IsUnicode().HasMaxLength(20).HasColumnName("water_penetration_resistance");
            Property(p => p.SplittingTensileStrength).IsUnicode().HasMaxLength(20).HasColumnName("splitting_tensile_strength");
            Property(p => p.TensileStrength).IsUnicode().HasMaxLength(20).HasColumnName("tensile_strength");
            Property(p => p.ModulusOfElasticity).IsUnicode().HasMaxLength(20).HasColumnName("modulus_of_elasticity");
            // OtherTechnicalRequirements and FieldOfApplication get 256 characters, the widest
            // text columns in this mapping.
            Property(p => p.OtherTechnicalRequirements).IsUnicode().HasMaxLength(256).HasColumnName("other_technical_requirements");
            Property(p => p.Admixtures).IsUnicode().HasMaxLength(20).HasColumnName("admixtures");
            Property(p => p.Additives).IsUnicode().HasMaxLength(20).HasColumnName("additives");
            Property(p => p.FieldOfApplication).IsUnicode().HasMaxLength(256).HasColumnName("field_of_application");
            // ProjectID is stored as a plain int, and no relationship to a project is declared in
            // this class.
            Property<int>(p => p.ProjectID).HasColumnName("project_id");
            Property(p => p.ConcreteNumberSite).IsUnicode().HasMaxLength(20).HasColumnName("concrete_number_site");

            // Relantionship child: Concrete.Placements <-> ConcretePlacement.Concrete
            HasMany(p => p.Placements).WithOptional(c => c.Concrete).HasForeignKey(p => p.ConcreteID).WillCascadeOnDelete(false);
        }
    }
}
