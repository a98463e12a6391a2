/*
 * Maps the ProjectEmployee entity, which pairs an employee with a project, to the
 * project_employees table in the model schema, with a database-generated id and audit columns.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;

namespace TALDAREN.Model.Mapping
{
    public class ProjectEmployeeConfiguration : EntityTypeConfiguration<ProjectEmployee>
    {
        public ProjectEmployeeConfiguration()
        {
            // Primary Key
            HasKey(t => t.ID);

			// Table & Column Mappings
			ToTable("project_employees", "model");
			Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			Property(t => t.EmployeeID).HasColumnName("employee_id").IsRequired();
            Property(t => t.Responsibility).HasColumnName("responsibility").HasMaxLength(50).IsUnicode();
			Property(t => t.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode();
			Property(t => t.CreatedOn).HasColumnName("created_at");
			Property(t => t.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode();
			Property(t => t.ModifiedOn).HasColumnName("modified_at");
			// project_id backs the cascading ProjectEmployees link in ProjectConfiguration, so
			// deleting a project removes these rows.
			Property(t => t.ProjectID).HasColumnName("project_id").IsRequired();
            // Inactive and IsMainPOC are NOT NULL flags; nothing in this mapping limits how many
            // rows of one project have IsMainPOC set.
            Property(t => t.Inactive).HasColumnName("inactive").IsRequired();
            Property(t => t.IsMainPOC).HasColumnName("ismainpoc").IsRequired();
        }
    }
}
