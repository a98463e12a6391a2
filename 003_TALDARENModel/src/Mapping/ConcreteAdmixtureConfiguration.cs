/*
 * Maps the ConcreteAdmixture entity onto table concrete_admixtures in schema model. The layout
 * matches the additive mapping: a generated id, description, producer and info limited to 45
 * Unicode characters, and a required slip id.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class ConcreteAdmixtureConfiguration : EntityTypeConfiguration<TALDAREN.Model.ConcreteAdmixture>
    {
        public ConcreteAdmixtureConfiguration()
        {
            this.HasKey(p => p.ID)
                .ToTable("concrete_admixtures", "model");

            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.Description)
                .HasColumnName("description")
                .HasMaxLength(45)
                .IsUnicode();

            // Quantity has no length or requiredness setting, so its nullability follows the
            // property's type.
            this.Property(p => p.Quantity)
                .HasColumnName("quantity");

            this.Property(p => p.Producer)
                .HasColumnName("producer")
                .HasMaxLength(45)
                .IsUnicode();

            this.Property(p => p.Info)
                .HasColumnName("info")
                .HasMaxLength(45)
                .IsUnicode();

            // delivery_slip_id is NOT NULL, so an admixture row cannot be saved without a delivery
            // slip id.
            this.Property(p => p.DeliverySlipID)
                .HasColumnName("delivery_slip_id")
                .IsRequired();
        }
    }
}
