/*
 * Maps the Role entity onto model.users_roles and declares two many-to-many links, one to users
 * and one to special rights. Each link is stored in its own join table, which has no entity class.
 * Entity Framework adds and removes join rows when the Users or Rights collections change and are
 * saved.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using TALDAREN.Model.Editables;
using TALDAREN.DB;
using TALDAREN.DB.Editables;
using TALDAREN.Tools;
using TALDAREN.ResX;


namespace TALDAREN.Model.Mapping
{
	// Generated at 26.06.2017 12:16:14
	/// <summary>
	/// Mappingklasse für die Datenbanktabelle 'users_roles'.<br />
	/// </summary>
	public class RoleConfiguration : EntityTypeConfiguration<Role>
	{
		/// <summary>
		/// Initialisierung aller Spalten
		/// </summary>
		public RoleConfiguration()
		{
			 // Table & Column Mappings
			this.HasKey(p => p.ID).ToTable("users_roles", "model");
			this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // primary key
			// Name is mandatory and capped at 45 characters; Description is optional and capped at
			// 200.
			this.Property(p => p.Name).HasColumnName("name").HasMaxLength(45).IsRequired().IsUnicode(true);
			this.Property(p => p.Description).HasColumnName("description").HasMaxLength(200).IsUnicode(true);
			this.Property(p => p.IsProjectBased).HasColumnName("isprojectbased").IsRequired();
			this.Property(p => p.IsAdmin).HasColumnName("isadmin").IsRequired();
			this.Property(p => p.RegionID).HasColumnName("region_id");

            // Navigation Property Mappings
            this.HasMany(p => p.Users).WithMany(c => c.GeneralRoles).Map(manyToMany =>
            {
                manyToMany.ToTable("users_generalrolesofuser", "model");
                // The left key refers to the type configured here, so role_id holds Role.ID and
                // the right key user_id holds the user's key.
                manyToMany.MapLeftKey("role_id");
                manyToMany.MapRightKey("user_id");
            });
            this.HasMany(p => p.Rights).WithMany(c => c.Roles).Map(manyToMany =>
            {
                manyToMany.ToTable("users_rightsofrole", "model");
                manyToMany.MapLeftKey("role_id");
                manyToMany.MapRightKey("specialright_id");
            });
		}
	}
}
