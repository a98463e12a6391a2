/*
 * Maps SendingItem onto model.drawings_sendingitems and makes it the required parent of its
 * SendingDrawings, which are deleted with it by cascade. Strings are capped at 256 or 45
 * characters, except Text, which is unbounded.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
	// Generated at 26.06.2017 12:16:14
	/// <summary>
	/// Mappingklasse für die Datenbanktabelle 'drawings_sendingitems'.<br />
	/// </summary>
	public class SendingItemConfiguration : EntityTypeConfiguration<SendingItem>
	{
		/// <summary>
		/// Initialisierung aller Spalten
		/// </summary>
		public SendingItemConfiguration()
		{
			 // Table & Column Mappings
			this.HasKey(p => p.ID)
			  .Map(t => { 
				   // Setting the table inside Map has the same effect as the ToTable call that the
				   // other configurations chain directly onto HasKey.
				   t.ToTable("drawings_sendingitems", "model");
			   });
			this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // primary key
			this.Property(p => p.SentOn).HasColumnName("senton");
			this.Property(p => p.ResponseNeeded).HasColumnName("responseneeded");
			this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
			this.Property(p => p.SentBy).HasColumnName("sentby").HasMaxLength(256).IsUnicode(true);
			this.Property(p => p.SentTo).HasColumnName("sentto").HasMaxLength(256).IsUnicode(true);
			this.Property(p => p.Text).HasColumnName("text").IsUnicode(true);
			this.Property(p => p.Medium).HasColumnName("medium").HasMaxLength(45).IsUnicode(true);
			this.Property(p => p.SendingNumber).HasColumnName("sendingnumber").HasMaxLength(45).IsUnicode(true);
			// The columns responseneeded and isresponseneeded are mapped separately and saved
			// independently; only this one is marked required.
			this.Property(p => p.IsResponseNeeded).HasColumnName("isresponseneeded").IsRequired();

            // Navigation Property Mappings
            this.HasMany(p => p.SendingDrawings).WithRequired(c => c.SendingItem).HasForeignKey(p => p.SendingItemID).WillCascadeOnDelete(true);
		}
	}
}
