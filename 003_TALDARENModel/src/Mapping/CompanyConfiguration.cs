/*
 * Maps the Company entity onto table companies in schema model for Entity Framework's code-first
 * model. It sets the key, each property's column name, the length limits and Unicode storage of
 * the text columns, and which columns may not be null. It then declares every one-to-many
 * relationship in which a company is the principal, including the self-reference from
 * sub-companies to a main company. For each relationship it chooses whether deleting a company
 * also deletes the dependents or leaves them in place. The class takes effect only once it is
 * added to the model builder's configurations before the model is built.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class CompanyConfiguration : EntityTypeConfiguration<TALDAREN.Model.Company>
    {
        public CompanyConfiguration()
        {
            // The second argument to ToTable is the schema, so the table is model.companies rather
            // than a table in the default schema.
            this.HasKey(p => p.ID)
                .ToTable("companies", "model");

            // With Identity the database assigns id on insert; Entity Framework sends no value for
            // it and reads the new key back after SaveChanges.
            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // A string with a max length but no IsRequired stays nullable. Entity Framework
            // validation rejects a longer value on save, and the limit also sizes the column when
            // the schema is generated.
            this.Property(p => p.Name)
                .HasColumnName("companyname")
                .HasMaxLength(100)
                .IsUnicode();

            // Address1 and Address2 allow 255 characters while Address3 allows 256, so a value
            // that fits Address3 may still fail on the first two.
            this.Property(p => p.Address1)
                .HasColumnName("address1")
                .HasMaxLength(255)
                .IsUnicode();

            this.Property(p => p.Address2)
                .HasColumnName("address2")
                .HasMaxLength(255)
                .IsUnicode();

            this.Property(p => p.Street)
                .HasColumnName("street")
                .HasMaxLength(100)
                .IsUnicode();

            this.Property(p => p.Zip)
                .HasColumnName("zip")
                .HasMaxLength(10)
                .IsUnicode();

            this.Property(p => p.Town)
                .HasColumnName("town")
                .HasMaxLength(100)
                .IsUnicode();

            // country_id and category_id get only a column name here, with no relationship
            // configured in this class; their nullability follows the property type.
            this.Property(p => p.CountryID)
                .HasColumnName("country_id");

            this.Property(p => p.Phone)
                .HasColumnName("phone")
                .HasMaxLength(30)
                .IsUnicode();

            this.Property(p => p.Fax)
                .HasColumnName("fax")
                .HasMaxLength(30)
                .IsUnicode();

            this.Property(p => p.CategoryID)
                .HasColumnName("category_id");

            this.Property(p => p.Email)
                .HasColumnName("email")
                .HasMaxLength(100)
                .IsUnicode();

            this.Property(p => p.Homepage)
                .HasColumnName("homepage")
                .HasMaxLength(100)
                .IsUnicode();

            this.Property(p => p.CreatedBy)
                .HasColumnName("created_by")
                .HasMaxLength(50)
                .IsUnicode();

            this.Property(p => p.CreatedOn)
                .HasColumnName("created_at");

            this.Property(p => p.ModifiedBy)
                .HasColumnName("modified_by")
                .HasMaxLength(50)
                .IsUnicode();

            this.Property(p => p.ModifiedOn)
                .HasColumnName("modified_at");

            // Deleted, IsFavored and IsDebarred are required, so their columns are NOT NULL and
            // every insert must carry a value.
            this.Property(p => p.Deleted)
                .HasColumnName("deleted")
                .IsRequired();

            this.Property(p => p.UserDeleted)
                .HasColumnName("userdeleted")
                .HasMaxLength(45)
                .IsUnicode();

            this.Property(p => p.DateDeleted)
                .HasColumnName("datedeleted");

            this.Property(p => p.ReasonDeleted)
                .HasColumnName("reasondeleted")
                .HasMaxLength(255)
                .IsUnicode();

            this.Property(p => p.Comment)
                .HasColumnName("comment")
                .HasMaxLength(1000)
                .IsUnicode();

            this.Property(p => p.DUNS)
                .HasColumnName("duns")
                .HasMaxLength(45)
                .IsUnicode();

            // maincompany_id is the foreign key of the SubCompanies relationship below; that
            // relationship is optional, so a company without a main company stores null.
            this.Property(p => p.MainCompanyID)
                .HasColumnName("maincompany_id");

            this.Property(p => p.Address3)
                .HasColumnName("address3")
                .HasMaxLength(256)
                .IsUnicode();

            this.Property(p => p.TradeAssociation)
                .HasColumnName("tradeassociation")
                .HasMaxLength(1024)
                .IsUnicode();

            this.Property(p => p.TradeAssociationNumber)
                .HasColumnName("tradeassociationnumber")
                .HasMaxLength(45)
                .IsUnicode();

            this.Property(p => p.Fields)
                .HasColumnName("fields")
                .HasMaxLength(1000)
                .IsUnicode();

            this.Property(p => p.IsFavored)
                .HasColumnName("isfavored")
                .IsRequired();

            this.Property(p => p.IsDebarred)
                .HasColumnName("isdebarred")
                .IsRequired();

            // Relationships
            this.HasMany(p => p.SubCompanies)
                .WithOptional(c => c.MainCompany)
                .HasForeignKey(p => p.MainCompanyID)
                .WillCascadeOnDelete(false);

            // Required relationships with cascade: deleting a company deletes its attachments,
            // certificates, departments, deficiencies, drawing designers, project links and
            // concrete register items, both loaded ones and those only in the database. The
            // SubCompanies mapping above has cascade off, so sub-companies survive: loaded ones
            // get MainCompanyID set to null, and unloaded ones that still point at the company
            // block the delete through the foreign key.
            this.HasMany(p => p.Attachments)
                .WithRequired(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.Certificates)
                .WithRequired(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.Departments)
                .WithRequired(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            // The daily report collections are optional without cascade, so their rows outlive the
            // company, but only after CompanyID is cleared; Entity Framework clears it for loaded
            // rows.
            this.HasMany(p => p.DailyReportInstructions)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(false);

            this.HasMany(p => p.DailyReportMachines)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(false);

            this.HasMany(p => p.DailyReportMaterialDeliveries)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(false);

            this.HasMany(p => p.DailyReportWorkers)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(false);

            this.HasMany(p => p.DailyReportWorkItems)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(false);

            this.HasMany(p => p.Deficiencies)
                .WithRequired(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.DrawingDesigners)
                .WithRequired(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            // Employees, photos and the point-of-contact collections are optional yet cascade, so
            // their rows are deleted with the company instead of having CompanyID set to null.
            this.HasMany(p => p.Employees)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.ContractingPointOfContactOpportunity)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.TechnicalPointOfContactOpportunity)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.Photos)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.ProjectCompanies)
                .WithRequired(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.ContractingPointOfContactProject)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.TechnicalPointOfContactProject)
                .WithOptional(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);

            // Projects link to the company as Client and delivery slips as Supplier through their
            // own ClientID and SupplierID keys; without cascade, those rows survive only once that
            // key is cleared.
            this.HasMany(p => p.ClientOfProjects)
                .WithOptional(c => c.Client)
                .HasForeignKey(p => p.ClientID)
                .WillCascadeOnDelete(false);

            this.HasMany(p => p.ConcreteDeliverySlips)
                .WithOptional(c => c.Supplier)
                .HasForeignKey(p => p.SupplierID)
                .WillCascadeOnDelete(false);

            this.HasMany(p => p.ConcreteRegisterItems)
                .WithRequired(c => c.Company)
                .HasForeignKey(p => p.CompanyID)
                .WillCascadeOnDelete(true);
        }
    }
}
