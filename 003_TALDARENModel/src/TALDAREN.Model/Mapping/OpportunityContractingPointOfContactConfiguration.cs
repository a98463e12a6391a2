/*
 * Maps OpportunityContractingPointOfContact to the opportunity_contractingpointofcontact table in
 * the "model" schema. Its link to Opportunity is declared in OpportunityConfiguration, which makes
 * it required and deletes these rows along with their opportunity.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    public class OpportunityContractingPointOfContactConfiguration : EntityTypeConfiguration<OpportunityContractingPointOfContact>
    {
        public OpportunityContractingPointOfContactConfiguration()
        {
            // Primary Key
            this.HasKey(p => p.ID);

            // Table & Column Mappings
            this.ToTable("opportunity_contractingpointofcontact", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // A contact cannot be saved without an opportunity id, which matches the required
            // relationship set from the Opportunity side.
            this.Property(p => p.OpportunityID).HasColumnName("opportunity_id").IsRequired();
            this.Property(p => p.EmployeeID).HasColumnName("employee_id");
            this.Property(p => p.Description).HasColumnName("description").HasMaxLength(255).IsUnicode(true);
            // The audit name columns here allow 45 characters, fewer than the 50 used on
            // opportunities, so a name that fits there can be refused here.
            this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(45).IsUnicode(true);
            this.Property(p => p.ModifiedOn).HasColumnName("modified_at");
            this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(45).IsUnicode(true);
            this.Property(p => p.CreatedOn).HasColumnName("created_at");
            // EmployeeID and CompanyID are mapped as plain columns only, and this class configures
            // no navigation for them.
            this.Property(p => p.CompanyID).HasColumnName("company_id");
        }
    }
}
