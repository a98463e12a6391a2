/*
 * Maps the ProjectTechnicalPointOfContact entity to project_technicalpointofcontact in schema
 * model, using Entity Framework 6 fluent calls in the constructor. Each row must name a project,
 * while employee, company and description are optional. Audit columns record who created and last
 * changed the row. No relationships are configured here, so the project, employee and company IDs
 * are plain mapped columns in this class.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Das Mapping zwischen der Datenbank-Tabelle project_technicalpointofcontact und der
    /// Klasse ProjectTechnicalPointOfContact. Über die Models wird der Zugriff auf DB-Inhalte
    /// vereinfacht.
    /// </summary>
    public class ProjectTechnicalPointOfContactConfiguration : EntityTypeConfiguration<ProjectTechnicalPointOfContact>
    {
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public ProjectTechnicalPointOfContactConfiguration()
        {
            //Primary Key
            this.HasKey(p => p.ID);

            //Table and Columns
            this.ToTable("project_technicalpointofcontact", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                    // Only ProjectID is explicitly marked required here, while EmployeeID and
                    // CompanyID are not.
                    this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
                    this.Property(p => p.EmployeeID).HasColumnName("employee_id");
                    this.Property(p => p.Description).HasColumnName("description").IsUnicode(true).HasMaxLength(1000);
                    this.Property(p => p.CreatedBy).HasColumnName("created_by").IsUnicode(true).HasMaxLength(50);
                    // The properties are CreatedOn and ModifiedOn, but the columns are created_at
                    // and modified_at, unlike the created_on and modified_on columns of the QC
                    // tables, so SQL against this table must use these names.
                    this.Property(p => p.CreatedOn).HasColumnName("created_at");
                    this.Property(p => p.ModifiedBy).HasColumnName("modified_by").IsUnicode(true).HasMaxLength(50);
                    this.Property(p => p.ModifiedOn).HasColumnName("modified_at");
                    this.Property(p => p.CompanyID).HasColumnName("company_id");
            }
    }
}
