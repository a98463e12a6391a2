/*
 * Maps the SendingDrawing entity onto model.drawings_sendingdrawings, with column names, lengths
 * and required flags. Its parent relation is declared in SendingItemConfiguration.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
	// Generated at 26.06.2017 12:16:14
	/// <summary>
	/// Mappingklasse für die Datenbanktabelle 'drawings_sendingdrawings'.<br />
	/// </summary>
	public class SendingDrawingConfiguration : EntityTypeConfiguration<SendingDrawing>
	{
		/// <summary>
		/// Initialisierung aller Spalten
		/// </summary>
		public SendingDrawingConfiguration()
		{
			 // Table & Column Mappings
			this.HasKey(p => p.ID).ToTable("drawings_sendingdrawings", "model");
			// Required foreign key to drawings_sendingitems. Deleting a sending item deletes these
			// rows by cascade, as set up in SendingItemConfiguration.
			this.Property(p => p.SendingItemID).HasColumnName("sendingitem_id").IsRequired();
			this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // primary key
			this.Property(p => p.Amount).HasColumnName("amount").IsRequired();
			this.Property(p => p.Comment).HasColumnName("comment").HasMaxLength(100).IsUnicode(true);
			this.Property(p => p.Format).HasColumnName("format").HasMaxLength(45).IsUnicode(true);
			// Unlike SendingItemID, this link to a drawing version is not marked required here.
			this.Property(p => p.DrawingVersionID).HasColumnName("drawingversion_id");
		}
	}
}
