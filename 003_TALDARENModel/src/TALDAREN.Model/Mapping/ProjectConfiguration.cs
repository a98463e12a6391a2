/*
 * Maps the Project entity onto the projects table of the model schema for Entity Framework 6,
 * using the fluent API. The constructor sets a database-generated key, gives each property its
 * lowercase or snake_case column, caps string lengths and fixes the money precision. It then
 * declares one-to-many links from a project to its dependent collections. All of these links
 * except Users cascade deletes, so removing a project row also removes those dependent rows, while
 * Users only loses the link. These rules take effect only once an instance is added to a model
 * builder's configurations.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Inherits the fluent configuration methods for Project; each call in the constructor adds to
    /// one configuration object that Entity Framework reads when it builds the model.
    /// </summary>
    public class ProjectConfiguration : EntityTypeConfiguration<Project>
    {
        /// <summary>
        /// All mapping happens here, so it runs when the object is created; EF builds the model
        /// once per context type and caches it, so any edit here changes the schema EF expects and
        /// needs a matching database change.
        /// </summary>
        public ProjectConfiguration()
        {
            // Primary Key
            HasKey(t => t.ID);

            // Table & Column Mappings         
            ToTable("projects", "model");
            // Identity means the database assigns id on insert: EF leaves the column out of the
            // INSERT and reads the generated value back into the entity after SaveChanges, so new
            // dependents can then use it as their ProjectID.
            Property(t => t.ID).HasColumnName("id").IsRequired()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // HasMaxLength(50) sets both the column size and the model facet, so a 51-character
            // value does not fit; IsUnicode marks the column as holding Unicode text.
            Property(t => t.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode();
            // CreatedOn and ModifiedOn map to columns ending in _at, not _on; the database sees
            // only the column names, so renaming a property leaves its column unchanged.
            Property(t => t.CreatedOn).HasColumnName("created_at");
            Property(t => t.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode();
            Property(t => t.ModifiedOn).HasColumnName("modified_at");
            // The date columns get only a name; whether they accept NULL follows each property's
            // CLR type, because IsRequired is not applied to them.
            Property(t => t.AwardDate).HasColumnName("awarddate");
            Property(t => t.ActualStartDate).HasColumnName("actualstartdate");
            Property(t => t.ContractualEndDate).HasColumnName("contractualenddate");
            Property(t => t.CostAccount).HasColumnName("costaccount").HasMaxLength(20).IsUnicode();
            Property(t => t.Name).HasColumnName("name").HasMaxLength(255).IsUnicode();
            Property(t => t.ProjectNumber).HasColumnName("projectnumber").HasMaxLength(70).IsUnicode();
            Property(t => t.ContractualStartDate).HasColumnName("contractualstartdate");
            Property(t => t.StatusID).HasColumnName("status_id");
            Property(t => t.ActualEndDate).HasColumnName("actualenddate");
            // Without HasMaxLength, comments, like description, maps to the provider's unbounded
            // text type.
            Property(t => t.Comments).HasColumnName("comments").IsUnicode();
            Property(t => t.Town).HasColumnName("town").HasMaxLength(100).IsUnicode();
            // Setting Deleted only changes a column; the cascades configured below run only when
            // the row itself is deleted.
            Property(t => t.Deleted).HasColumnName("deleted").IsRequired();
            Property(t => t.ReasonDeleted).HasColumnName("reasondeleted").HasMaxLength(255).IsUnicode();
            Property(t => t.DateDeleted).HasColumnName("datedeleted");
            Property(t => t.UserDeleted).HasColumnName("userdeleted").HasMaxLength(45).IsUnicode();
            Property(t => t.Address1).HasColumnName("address1").HasMaxLength(255).IsUnicode();
            Property(t => t.Address2).HasColumnName("address2").HasMaxLength(255).IsUnicode();
            Property(t => t.Street).HasColumnName("street").HasMaxLength(255).IsUnicode();
            Property(t => t.Zip).HasColumnName("zip").HasMaxLength(10).IsUnicode();
            Property(t => t.Description).HasColumnName("description").IsUnicode();
            Property(t => t.Phone).HasColumnName("phone").HasMaxLength(45).IsUnicode();
            Property(t => t.Fax).HasColumnName("fax").HasMaxLength(45).IsUnicode();
            Property(t => t.LocationName).HasColumnName("locationname").HasMaxLength(45).IsUnicode();
            // HasPrecision(10,2) allows at most 10 digits with 2 after the point, so the largest
            // storable amount is 99,999,999.99 and a value with more integer digits does not fit.
            Property(t => t.Amount).HasColumnName("amount").IsRequired().HasPrecision(10,2);
            // The property DrawingNumberDefinition is stored in the drawingnumbertemplate column,
            // so a search of the database by the property name will not find it.
            Property(t => t.DrawingNumberDefinition).HasColumnName("drawingnumbertemplate").HasMaxLength(255).IsUnicode();
            Property(t => t.CountryID).HasColumnName("country_id");
            Property(t => t.IsJointVenture).HasColumnName("isjointventure").IsRequired();
            Property(t => t.Address3).HasColumnName("address3").HasMaxLength(256).IsUnicode();
            Property(t => t.ProjectManagerID).HasColumnName("projectmanager_id");
            Property(t => t.RegionID).HasColumnName("region_id");
            Property(t => t.SolicitationNumber).HasColumnName("solicitationnumber").HasMaxLength(45).IsUnicode();
            Property(t => t.ContractID).HasColumnName("contract_id");
            // IsRequired on these flags and on PercentComplete makes their columns NOT NULL.
            Property(t => t.IsNew).HasColumnName("isnew").IsRequired();
            Property(t => t.InArchive).HasColumnName("inarchive").IsRequired();
            Property(t => t.PercentComplete).HasColumnName("percentcomplete").IsRequired();
            Property(t => t.IsInitialized).HasColumnName("isinitialized").IsRequired();
            Property(t => t.WBSName).HasColumnName("wbsname").HasMaxLength(45).IsUnicode();
            Property(t => t.DrawingKindsName).HasColumnName("drawingkindsname").HasMaxLength(45).IsUnicode();
            Property(t => t.DrawingTypesName).HasColumnName("drawingtypesname").HasMaxLength(45).IsUnicode();
            Property(t => t.DrawingCustomAttributesName).HasColumnName("drawingcustomattributesname").HasMaxLength(45).IsUnicode();
            Property(t => t.DesignPhasesName).HasColumnName("designphasesname").HasMaxLength(45).IsUnicode();
            Property(t => t.DesignStatesName).HasColumnName("designstatesname").HasMaxLength(45).IsUnicode();
            // ClientID, like CountryID, RegionID, ContractID, StatusID and ProjectManagerID, is
            // mapped only as a plain column; this configuration declares no relationship for it.
            Property(t => t.ClientID).HasColumnName("client_id");


            // Relationships
            HasMany(t => t.DailyReports)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            // WithRequired makes the dependent's ProjectID a non-nullable foreign key, and
            // WillCascadeOnDelete() turns on ON DELETE CASCADE, so deleting a project deletes its
            // deficiencies in the database, and EF also marks tracked ones as deleted.
            HasMany(t => t.Deficiencies)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.DeficiencyOccasions)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.Drawings)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.DrawingCustomAttributes)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)     
                .WillCascadeOnDelete();

            HasMany(t => t.DrawingDesigners)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.DesignPhases)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.DesignStates)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();
            
            HasMany(t => t.DrawingKinds)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.SendingItems)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.DrawingTypes)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            // WithOptional lets an email list exist with a null ProjectID, yet the cascade still
            // applies: deleting a project deletes its linked email lists rather than detaching
            // them.
            HasMany(t => t.EmailLists)
                .WithOptional(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            // Machines follow the same optional-but-cascading rule as email lists.
            HasMany(t => t.Machines)
                .WithOptional(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.MeetingTypes)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.Photos)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.Attachments)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.ProjectCompanies)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.ContractingPointsOfContact)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.Currencies)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            // This link uses the project_id mapped in ProjectEmployeeConfiguration as its foreign
            // key, and the cascade removes a project's employee rows along with it.
            HasMany(t => t.ProjectEmployees)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.Letters)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.Modifications)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.ReportTemplates)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.TechnicalPointsOfContact)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();            
            
            HasMany(t => t.WBSItems)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.QCLists)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            // Users is the one link without cascade: when a project is deleted, EF sets ProjectID
            // to null on the users it tracks, and any untracked user row still pointing at the
            // project makes the database reject the delete through the foreign key.
            HasMany(t => t.Users)
                .WithOptional(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete(false);

            HasMany(t => t.VisibleProjects)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();            
            
            HasMany(t => t.Warranty)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.ConcreteDeliverySlips)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            HasMany(t => t.ConcretePlacements)
                .WithRequired(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();

            // Concrete register items are optional but cascade, like email lists and machines.
            HasMany(t => t.ConcreteRegisterItems)
                .WithOptional(t => t.Project)
                .HasForeignKey(d => d.ProjectID)
                .WillCascadeOnDelete();
        }
    }
}
