/*
 * Maps PhotoResponsible onto model.photo_responsibles and leaves both CompanyID and PhotoID
 * optional; the tie to Photo, with its cascade delete, is declared in PhotoConfiguration.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
	public class PhotoResponsibleConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TALDAREN.Model.PhotoResponsible>
	{
		public PhotoResponsibleConfiguration()
		{
			// Primary Key
			HasKey(p => p.ID);

			this.ToTable("photo_responsibles", "model");
			Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(p => p.CompanyID).HasColumnName("company_id");
			Property(p => p.PhotoID).HasColumnName("photo_id");
			Property(p => p.Comment).IsUnicode(true).HasColumnName("comment").HasMaxLength(255);
		}

	}

}
