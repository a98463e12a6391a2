/*
 * Maps Photo onto model.photos, covering file data, image dimensions and camera metadata columns.
 * It also declares two relationships: a one-to-many link to PhotoResponsible rows and a
 * many-to-many link to daily reports through a join table.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
	public class PhotoConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TALDAREN.Model.Photo>
	{
		public PhotoConfiguration()
		{
			// Primary Key
			HasKey(p => p.ID);

			this.ToTable("photos", "model");
			Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
			Property(p => p.FileDate).HasColumnName("filedate");
			Property(p => p.PhotoTaken).HasColumnName("phototaken");
			Property(p => p.PhotoTakenByID).HasColumnName("phototakenby_id");
			Property(p => p.Location).IsUnicode(true).HasColumnName("location").HasMaxLength(50);
			Property(p => p.Headline).IsUnicode(true).HasColumnName("headline").HasMaxLength(255);
			// Keywords and Description set no maximum length, unlike the other text columns here,
			// so their size is left to the provider's default for unbounded strings.
			Property(p => p.Keywords).IsUnicode(true).HasColumnName("keywords");
			Property(p => p.Description).IsUnicode(true).HasColumnName("description");
			Property(p => p.FileName).IsUnicode(true).HasColumnName("filename").HasMaxLength(255);
			Property(p => p.FileSize).HasColumnName("filesize");
			Property(p => p.Width).HasColumnName("width");
			Property(p => p.Height).HasColumnName("height");
			Property(p => p.HorizontalResolution).HasColumnName("horizontalresolution");
			Property(p => p.VerticalResolution).HasColumnName("verticalresolution");
			Property(p => p.BitDepth).HasColumnName("bitdepth");
			Property(p => p.CreatedOn).HasColumnName("created_at");
			Property(p => p.CreatedBy).IsUnicode(true).HasColumnName("created_by").HasMaxLength(50);
			Property(p => p.ModifiedOn).HasColumnName("modified_at");
			Property(p => p.ModifiedBy).IsUnicode(true).HasColumnName("modified_by").HasMaxLength(50);
			Property(p => p.GUID).HasColumnName("guid");
			// EnteredByClient and Internal are NOT NULL flags, so every saved photo must carry a
			// value for both.
			Property(p => p.EnteredByClient).HasColumnName("enteredbyclient").IsRequired();
			Property(p => p.Internal).HasColumnName("internal").IsRequired();
			Property(p => p.Occasion).IsUnicode(true).HasColumnName("occasion").HasMaxLength(256);
			Property(p => p.Make).IsUnicode(true).HasColumnName("make").HasMaxLength(100);
			Property(p => p.Model).IsUnicode(true).HasColumnName("model").HasMaxLength(100);
			Property(p => p.Artist).IsUnicode(true).HasColumnName("artist").HasMaxLength(100);
			Property(p => p.ISO).HasColumnName("iso");
			Property(p => p.ExposureTime).HasColumnName("exposuretime");
			Property(p => p.FNumber).HasColumnName("fnumber");
			Property(p => p.GPSLatitude).HasColumnName("gpslatitude");
			Property(p => p.GPSLongitude).HasColumnName("gpslongitude");
			Property(p => p.ImageDescription).IsUnicode(true).HasColumnName("imagedescription").HasMaxLength(256);
			Property(p => p.Compression).IsUnicode(true).HasColumnName("compression").HasMaxLength(100);
			Property(p => p.FocalLength).HasColumnName("focallength");
			Property(p => p.WBSItemID).HasColumnName("wbs_id");
			Property(p => p.CRC).HasColumnName("crc");

			// PhotoID is optional, so a responsible entry may exist without a photo. Even so,
			// deleting a photo removes every PhotoResponsible that points at it rather than
			// clearing the link.
			HasMany(p => p.Responsibles)
				.WithOptional(c => c.Photo)
				.HasForeignKey(p => p.PhotoID)
				.WillCascadeOnDelete(true);

			// The link has no entity class of its own: EF stores each photo and report pair as a
			// row in model.dailyreport_photos and adds or removes those rows as the two
			// collections change.
			this.HasMany(p => p.DailyReports).WithMany(c => c.Photos).Map(manyToMany =>
			{
				manyToMany.ToTable("dailyreport_photos", "model");
				// The left key belongs to the entity being configured, so photo_id holds the
				// Photo's ID and dailyreport_id holds the daily report's ID.
				manyToMany.MapLeftKey("photo_id");
				manyToMany.MapRightKey("dailyreport_id");
			});
		}

	}

}
