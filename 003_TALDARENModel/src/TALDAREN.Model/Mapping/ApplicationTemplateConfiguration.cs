/*
 * Maps the ApplicationTemplate entity onto table application_templates in schema model. It sets an
 * identity key plus three columns that get only a name, so their type, length and nullability come
 * from the property types and Code First conventions.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class ApplicationTemplateConfiguration : EntityTypeConfiguration<ApplicationTemplate>
    {
        public ApplicationTemplateConfiguration()
        {
            // table mappings
            this.HasKey(p => p.ID);

            this.ToTable("application_templates", "model");

            // Properties
           
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.AddressImage).HasColumnName("addressimage");

            this.Property(p => p.LetterHeader).HasColumnName("letterheader");

            this.Property(p => p.LetterFooter).HasColumnName("letterfooter");

        }
    }
}
