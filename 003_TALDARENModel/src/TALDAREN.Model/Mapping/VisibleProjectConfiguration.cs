/*
 * Maps VisibleProject, a row pairing a user with a project, onto model.users_projects. It links
 * each such row to roles through a many-to-many join table.
 */
using TALDAREN.Model;

namespace TALDAREN.Model.Mapping
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class VisibleProjectConfiguration : EntityTypeConfiguration<VisibleProject>
    {
        public VisibleProjectConfiguration()
        {
            this.HasKey(p => p.ID);
            this.ToTable("users_projects", "model");

            // UserID is the key that UserConfiguration binds to the required User navigation with
            // cascade delete.
            this.Property(p => p.UserID)
                .HasColumnName("user_id")
                .IsRequired();

            this.Property(p => p.ProjectID)
                .HasColumnName("project_id")
                .IsRequired();

            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);


            // MapLeftKey names the column for this entity's key and MapRightKey the column for the
            // role's key. So users_projectrolesofuser.project_id holds VisibleProject.ID, the
            // users_projects row id, not ProjectID.
            this.HasMany(p => p.Roles)
                .WithMany(c => c.Projects)
                .Map(manyToMany =>
                {
                    manyToMany
                        .ToTable("users_projectrolesofuser", "model");
                    manyToMany
                        .MapLeftKey("project_id");
                    manyToMany
                        .MapRightKey("role_id");
                });
        }
    }
}
