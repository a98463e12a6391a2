/*
 * Maps ProjectAttachment onto model.project_attachments, recording the file name, size, date,
 * description, GUID and CRC columns for files attached to a project; no relationships are
 * configured here.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
	public class ProjectAttachmentConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TALDAREN.Model.ProjectAttachment>
	{
		public ProjectAttachmentConfiguration()
		{
			// Primary Key
			HasKey(p => p.ID);

			this.ToTable("project_attachments", "model");
			Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// Required, so an attachment cannot be saved without a project id.
			Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
			Property(p => p.FileName).IsUnicode(true).HasColumnName("filename").HasMaxLength(255);
			Property(p => p.CreatedBy).IsUnicode(true).HasColumnName("created_by").HasMaxLength(50);
			Property(p => p.CreatedOn).HasColumnName("created_at");
			Property(p => p.ModifiedBy).IsUnicode(true).HasColumnName("modified_by").HasMaxLength(50);
			Property(p => p.ModifiedOn).HasColumnName("modified_at");
			Property(p => p.FileDate).HasColumnName("filedate");
			// Description allows up to 1000 characters, longer than any other text column in this
			// mapping.
			Property(p => p.Description).IsUnicode(true).HasColumnName("description").HasMaxLength(1000);
			Property(p => p.FileSize).HasColumnName("filesize");
			Property(p => p.GUID).HasColumnName("guid");
			Property(p => p.CRC).HasColumnName("crc");
		}

	}

}
