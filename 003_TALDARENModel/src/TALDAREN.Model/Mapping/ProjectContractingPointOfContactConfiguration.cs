/*
 * Maps the ProjectContractingPointOfContact entity to the project_contractingpointofcontact table
 * in the model schema, with a database-generated id and audit columns.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;

namespace TALDAREN.Model.Mapping
{
    public class ProjectContractingPointOfContactConfiguration : EntityTypeConfiguration<ProjectContractingPointOfContact>
    {
        public ProjectContractingPointOfContactConfiguration()
        {
            // Primary Key
            HasKey(t => t.ID);

			// Table & Column Mappings
			ToTable("project_contractingpointofcontact", "model");
			Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			// project_id is the foreign key of the cascading ContractingPointsOfContact link
			// declared in ProjectConfiguration, so these rows are deleted with their project.
			Property(t => t.ProjectID).HasColumnName("project_id").IsRequired();
            // EmployeeID and CompanyID lack IsRequired, but their nullability still follows their
            // CLR types, because IsRequired only forces NOT NULL on nullable or reference
            // properties.
            Property(t => t.EmployeeID).HasColumnName("employee_id");
            Property(t => t.Description).HasColumnName("description").HasMaxLength(1000).IsUnicode();
			Property(t => t.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode();
			Property(t => t.CreatedOn).HasColumnName("created_at");
			Property(t => t.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode();
			Property(t => t.ModifiedOn).HasColumnName("modified_at");
			Property(t => t.CompanyID).HasColumnName("company_id");  

        }
    }
}
