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
    /// <see cref="ConcreteCuring"/>
    public class ConcreteCuringConfiguration : EntityTypeConfiguration<ConcreteCuring>
    {
        public ConcreteCuringConfiguration()
        {
            // Table settings
            HasKey<int>(p => p.ID);
            ToTable("concrete_curings", "model");

            // Properties settings
            Property<int>(p => p.ID).IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).HasColumnName("id");
            // PlacementID is the required key of ConcretePlacement.Curings. Curings are removed
            // together with their placement through cascade delete.
            Property<int>(p => p.PlacementID).IsRequired().HasColumnName("placement_id");
        }
    }
}
