/*
 * Maps the Employee entity onto the employees table in the model schema for Entity Framework
 * code-first. It gives each property its column name, length limit and Unicode storage, then
 * declares the collections that point back to an employee. Most relationships use a foreign key
 * property on the dependent entity and choose, one by one, whether deleting an employee also
 * deletes the dependent rows. One relationship instead links to meeting items through a join
 * table. The constructor only records these settings; they shape the model once the configuration
 * is added to the context's model builder.
 */
using System.Data.Entity.ModelConfiguration;
// ReSharper disable RedundantEmptyObjectOrCollectionInitializer
namespace TALDAREN.Model.Mapping
{
    public class EmployeeConfiguration : EntityTypeConfiguration<Employee>
    {
        public EmployeeConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID);
            // Column names are lowercase and often use underscores, so they don't match the
            // property names by convention. Each property is therefore mapped to its column by
            // name here.
            ToTable("employees", "model");
            // Identity means the database assigns id on insert and Entity Framework reads it back
            // after saving, so a value set on a new Employee is not stored.
            Property(p => p.ID).HasColumnName("id").IsRequired()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // Without IsRequired a string column stays nullable; the max length and Unicode flag
            // set the column's size and character type when the schema is created from this model.
            Property(p => p.LastName).HasColumnName("lastname").HasMaxLength(50).IsUnicode();
            Property(p => p.FirstName).HasColumnName("firstname").HasMaxLength(50).IsUnicode();
            Property(p => p.Email).HasColumnName("email").HasMaxLength(100).IsUnicode();
            Property(p => p.Birthday).HasColumnName("birthday");
            Property(p => p.PersonnelNumber).HasColumnName("personnelnumber").HasMaxLength(15).IsUnicode();
            Property(p => p.Salutation).HasColumnName("salutation").HasMaxLength(50).IsUnicode();
            Property(p => p.HealthInsuranceNumber).HasColumnName("healthinsurancenumber").HasMaxLength(50).IsUnicode();
            Property(p => p.HomeStreet).HasColumnName("homestreet").HasMaxLength(50).IsUnicode();
            Property(p => p.HomeZip).HasColumnName("homezip").HasMaxLength(10).IsUnicode();
            Property(p => p.HomeTown).HasColumnName("hometown").HasMaxLength(100).IsUnicode();
            Property(p => p.LanguageID).HasColumnName("language_id");
            Property(p => p.Title).HasColumnName("title").HasMaxLength(50).IsUnicode();
            Property(p => p.PassportNumber).HasColumnName("passportnumber").HasMaxLength(50).IsUnicode();
            Property(p => p.PassportValidUntil).HasColumnName("passportvaliduntil");
            Property(p => p.HealthInsurance).HasColumnName("healthinsurance").HasMaxLength(255).IsUnicode();
            // Apart from id, NotEU, Deleted and Inactive are the only scalar columns declared
            // non-null here; every other scalar mapping leaves nullability to the property's type.
            Property(p => p.NotEU).HasColumnName("noteu").IsRequired();
            Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode();
            Property(p => p.CreatedOn).HasColumnName("created_at");
            Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode();
            Property(p => p.ModifiedOn).HasColumnName("modified_at");
            Property(p => p.Deleted).HasColumnName("deleted").IsRequired();
            Property(p => p.DateDeleted).HasColumnName("datedeleted");
            Property(p => p.UserDeleted).HasColumnName("userdeleted").HasMaxLength(45).IsUnicode();
            Property(p => p.ReasonDeleted).HasColumnName("reasondeleted").HasMaxLength(255).IsUnicode();
            // The work permit properties map to columns whose names say labor instead of work, so
            // search the database under those column names.
            Property(p => p.WorkPermitValidUntil).HasColumnName("laborpermitvaliduntil");
            Property(p => p.ResidencePermitValidUntil).HasColumnName("residencepermitvaliduntil");
            Property(p => p.WorkPermitUnlimited).HasColumnName("laborpermitunlimited");
            Property(p => p.ResidencePermitUnlimited).HasColumnName("residencepermitunlimited");
            Property(p => p.StandardCostAccount).HasColumnName("standardcostaccount").HasMaxLength(45).IsUnicode();
            Property(p => p.StartOvertime).HasColumnName("startovertime");
            // CountryID, CompanyID and DepartmentID are mapped only as columns; no relationship
            // for them is declared in this configuration.
            Property(p => p.CountryID).HasColumnName("country_id");
            Property(p => p.CompanyID).HasColumnName("company_id");
            Property(p => p.DepartmentID).HasColumnName("department_id");
            Property(p => p.GUID).HasColumnName("guid");
            Property(p => p.Inactive).HasColumnName("inactive").IsRequired();
            Property(p => p.Phone).HasColumnName("phone").HasMaxLength(45).IsUnicode();
            Property(p => p.Fax).HasColumnName("fax").HasMaxLength(45).IsUnicode();
            Property(p => p.Mobile).HasColumnName("mobile").HasMaxLength(45).IsUnicode();
            Property(p => p.PrivatePhone).HasColumnName("privatephone").HasMaxLength(45).IsUnicode();
            Property(p => p.Position).HasColumnName("position").HasMaxLength(45).IsUnicode();
            Property(p => p.PrivateFax).HasColumnName("private_fax").HasMaxLength(45).IsUnicode();
            Property(p => p.PrivateMobile).HasColumnName("private_mobile").HasMaxLength(45).IsUnicode();
            Property(p => p.PrivateEmail).HasColumnName("private_email").HasMaxLength(45).IsUnicode();
            Property(p => p.SpeedDial).HasColumnName("speed_dial").HasMaxLength(45).IsUnicode();

            // Relationships
            HasMany(p => p.Instructions)
                .WithOptional(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete(false);
            // Required with cascade: the dependent's foreign key cannot be null, and deleting an
            // employee deletes these rows as well.
            HasMany(p => p.DeficiencyOccasionattendees)
                .WithRequired(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            HasMany(p => p.DeficiencyOccasiondistributionlists)
                .WithRequired(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            HasMany(p => p.Certificates)
                .WithRequired(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            // Optional yet cascading: the foreign key may be null, so an attendee row need not
            // name an employee. When it does, deleting that employee deletes the row rather than
            // clearing the key.
            HasMany(p => p.MeetingAttendees)
                .WithOptional(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            HasMany(p => p.MeetingDistributionlists)
                .WithOptional(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            // Optional without cascade: deleting an employee does not delete the meeting items
            // they initiated. These items refer to the employee through InitiatedByID rather than
            // EmployeeID.
            HasMany(p => p.MeetingItemsInitiated)
                .WithOptional(c => c.InitiatedBy)
                .HasForeignKey(p => p.InitiatedByID)
                .WillCascadeOnDelete(false);
            // Many-to-many with no foreign key property on either entity; the links live only in
            // the join table configured below.
            HasMany(p => p.MeetingItemsResponsible)
                .WithMany(c => c.Responsibles)
                .Map(manyToMany =>
                {
                    // MapLeftKey names the column for the side where HasMany began, here Employee,
                    // and MapRightKey names the meeting item side. Swapping them would store
                    // meeting item ids in employee_id.
                    manyToMany.ToTable("meeting_item_responsibles", "model")
                        .MapLeftKey("employee_id")
                        .MapRightKey("meetingitem_id");
                });
            HasMany(p => p.OpportunitiesIdentified)
                .WithOptional(c => c.IdentifiedBy)
                .HasForeignKey(p => p.IdentifiedByID)
                .WillCascadeOnDelete(false);
            // Opportunities and projects both name a project manager through ProjectManagerID.
            // Neither relationship cascades, so deleting an employee does not delete those
            // records.
            HasMany(p => p.OpportunityProjectManagers)
                .WithOptional(c => c.ProjectManager)
                .HasForeignKey(p => p.ProjectManagerID)
                .WillCascadeOnDelete(false);
            HasMany(p => p.OpportunityContractingPOCs)
                .WithOptional(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            HasMany(p => p.OpportunityItems)
                .WithOptional(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete(false);
            HasMany(p => p.OpportunityTechnicalPOCs)
                .WithOptional(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            HasMany(p => p.Photos)
                .WithOptional(c => c.PhotoTakenBy)
                .HasForeignKey(p => p.PhotoTakenByID)
                .WillCascadeOnDelete(false);
            HasMany(p => p.ProjectContractingPOCs)
                .WithOptional(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            HasMany(p => p.ProjectEmployees)
                .WithRequired(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            HasMany(p => p.ProjectTechnicalPOCs)
                .WithOptional(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            HasMany(p => p.Projects)
                .WithOptional(c => c.ProjectManager)
                .HasForeignKey(p => p.ProjectManagerID)
                .WillCascadeOnDelete(false);
            HasMany(p => p.TimeDays)
                .WithRequired(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            HasMany(p => p.TimeStandardtimes)
                .WithRequired(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
            // Two separate required, cascading relationships tie a to-do item to employees, one
            // through CreatorID and one through ResponsibleID. Each item must name both, and it is
            // deleted when either employee is deleted.
            HasMany(p => p.TodoItemsCreated)
                .WithRequired(c => c.Creator)
                .HasForeignKey(p => p.CreatorID)
                .WillCascadeOnDelete();
            HasMany(p => p.TodoItemsResponsible)
                .WithRequired(c => c.Responsible)
                .HasForeignKey(p => p.ResponsibleID)
                .WillCascadeOnDelete();
            // Users link optionally to an employee, and deleting the employee deletes the linked
            // user rows too.
            HasMany(p => p.Users)
                .WithOptional(c => c.Employee)
                .HasForeignKey(p => p.EmployeeID)
                .WillCascadeOnDelete();
        }
    }
}
