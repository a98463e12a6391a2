/*
 * Entity Framework fluent mappings for deficiency records and the tables around them: occasions
 * with their attendees and distribution lists, history entries, statuses, types, and company
 * departments. Each class is an EntityTypeConfiguration whose constructor does all of its work. It
 * binds one entity to a table in the "model" schema, makes its ID a database-generated identity
 * key, and renames properties to snake_case or lowercase columns. Relationships are declared on
 * the principal side. Child rows that cannot exist alone cascade on delete, while lookup
 * references such as occasion, status, type and department stay optional and do not cascade.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using TALDAREN.Model.Mapping;
using System.ComponentModel.DataAnnotations.Schema;


namespace TALDAREN.Model.Mapping
{
    public class DeficiencyConfiguration : EntityTypeConfiguration<Deficiency>
    {
        public DeficiencyConfiguration()
        {
            // The key is set before the column mappings, and every table in this file lives in the
            // "model" schema, not in the provider's default schema.
            this.HasKey(p => p.ID).ToTable("deficiencies", "model");
            // With Identity, the database assigns the ID on insert and EF reads it back after
            // SaveChanges, so an ID set on a new Deficiency is not written.
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();

            // This column gets no IsRequired because the relationship is declared optional in
            // DeficiencyTypeConfiguration, and EF then needs a nullable foreign key.
            this.Property(p => p.DeficiencyTypeID).HasColumnName("deficiencytype_id");
            // Besides sizing the column, HasMaxLength lets EF validation reject a longer Location
            // at SaveChanges, before it reaches the database.
            this.Property(p => p.Location).HasColumnName("location").HasMaxLength(50).IsUnicode();
            // Without HasMaxLength the description maps to an unbounded Unicode column, for
            // example nvarchar(max) on SQL Server.
            this.Property(p => p.Description).HasColumnName("description").IsUnicode();
            this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode();
            this.Property(p => p.CreatedOn).HasColumnName("created_at");
            this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode();
            this.Property(p => p.ModifiedOn).HasColumnName("modified_at");
            this.Property(p => p.Number).HasColumnName("number");
            this.Property(p => p.IsSafetyIssue).HasColumnName("issafetyissue").IsRequired();
            // Precision 10 with scale 2 leaves 8 digits before the decimal point, so the largest
            // storable cost is 99999999.99.
            this.Property(p => p.EstimatedCosts).HasColumnName("estimatedcosts").HasPrecision(10, 2);
            this.Property(p => p.EnteredByClient).HasColumnName("enteredbyclient").IsRequired();
            // The Occasion and Status navigations are configured from the other side, in
            // DeficiencyOccasionConfiguration and DeficiencyStatusConfiguration, so these foreign
            // keys stay unrequired here to match.
            this.Property(p => p.OccasionID).HasColumnName("occasion_id");
            this.Property(p => p.Comments).HasColumnName("comments").HasMaxLength(512).IsUnicode();
            this.Property(p => p.StatusID).HasColumnName("status_id");
            this.Property(p => p.StatusDate).HasColumnName("statusdate");
            this.Property(p => p.Deadline).HasColumnName("deadline");
            this.Property(p => p.StatusEnteredBy).HasColumnName("statusenteredby").HasMaxLength(256).IsUnicode();
            this.Property(p => p.DateEntered).HasColumnName("entereddate");
            this.Property(p => p.EnteredBy).HasColumnName("enteredby").HasMaxLength(256).IsUnicode();
            this.Property(p => p.StatusComment).HasColumnName("statuscomment").HasMaxLength(512).IsUnicode();
            this.Property(p => p.IsInternal).HasColumnName("isinternal").IsRequired();
            // This is only a scalar column mapping: no navigation or foreign key constraint to a
            // WBS table is declared in this file.
            this.Property(p => p.WBSItemID).HasColumnName("wbs_id");

            // WithRequired makes DeficiencyID mandatory on each attachment, and the cascade
            // removes attachments, causers and history rows when their deficiency is deleted.
            this.HasMany(p => p.Attachments).WithRequired(c => c.Deficiency).HasForeignKey(p => p.DeficiencyID).WillCascadeOnDelete();
            this.HasMany(p => p.Causers).WithRequired(c => c.Deficiency).HasForeignKey(p => p.DeficiencyID).WillCascadeOnDelete();
            this.HasMany(p => p.History).WithRequired(c => c.Deficiency).HasForeignKey(p => p.DeficiencyID).WillCascadeOnDelete();
            // Photos are shared through a join table rather than owned. Removing a deficiency or
            // unlinking a photo affects only rows in deficiency_photos, not the photo records.
            this.HasMany(p => p.Photos).WithMany(c => c.Deficiencies).Map(manyToMany =>
            {
                // The left key refers to this entity, Deficiency, and the right key to the photo.
                // Swapping them would make each column reference the wrong table.
                manyToMany.ToTable("deficiency_photos", "model").MapLeftKey("deficiency_id").MapRightKey("photo_id");
            });
        }
    }


    public class DeficiencyHistoryItemConfiguration : EntityTypeConfiguration<DeficiencyHistoryItem>
    {
        public DeficiencyHistoryItemConfiguration()
        {
            this.HasKey(p => p.ID).ToTable("deficiency_history", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // This required key is the dependent side of the cascading History relationship
            // declared in DeficiencyConfiguration.
            this.Property(p => p.DeficiencyID).HasColumnName("deficiency_id").IsRequired();
            // The Comment property is stored in a column named "remarks", so raw SQL must use that
            // name.
            this.Property(p => p.Comment).HasColumnName("remarks").HasMaxLength(256).IsUnicode();
            this.Property(p => p.Date).HasColumnName("historydate").IsRequired();
            this.Property(p => p.Employee).HasColumnName("employee").HasMaxLength(255).IsUnicode();
            // Status is plain text of up to 255 characters, not a foreign key to
            // deficiency_statuses, so a history row keeps whatever text it was given.
            this.Property(p => p.Status).HasColumnName("status").HasMaxLength(255).IsUnicode();
            this.Property(p => p.Deadline).HasColumnName("deadline");
            this.Property(p => p.Company).HasColumnName("company").HasMaxLength(256).IsUnicode();
        }
    }


    public class DeficiencyOccasionAttendeeConfiguration : EntityTypeConfiguration<DeficiencyOccasionAttendee>
    {
        public DeficiencyOccasionAttendeeConfiguration()
        {
            this.HasKey(p => p.ID).ToTable("deficiency_occasionattendees", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.EmployeeID).HasColumnName("employee_id").IsRequired();
            // This key must match the required Attendees relationship in
            // DeficiencyOccasionConfiguration. EmployeeID gets a column but no navigation here.
            this.Property(p => p.OccasionID).HasColumnName("occasion_id").IsRequired();
            this.Property(p => p.Comment).HasColumnName("comment").HasMaxLength(255).IsUnicode();
        }
    }


    public class DeficiencyOccasionConfiguration : EntityTypeConfiguration<DeficiencyOccasion>
    {
        public DeficiencyOccasionConfiguration()
        {
            this.HasKey(p => p.ID).ToTable("deficiency_occasions", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
            this.Property(p => p.Name).HasColumnName("name").HasMaxLength(255).IsUnicode();
            this.Property(p => p.Date).HasColumnName("date");
            this.Property(p => p.EnteredByClient).HasColumnName("enteredbyclient").IsRequired();
            // Deficiencies only optionally belong to an occasion, and this relationship has no
            // cascade, so the database does not remove deficiencies when their occasion is
            // deleted.
            this.HasMany(p => p.Deficiencies).WithOptional(c => c.Occasion).HasForeignKey(p => p.OccasionID).WillCascadeOnDelete(false);
            // Attendees and distribution entries belong to exactly one occasion and are deleted
            // with it.
            this.HasMany(p => p.Attendees).WithRequired(c => c.DeficiencyOccasion).HasForeignKey(p => p.OccasionID).WillCascadeOnDelete();
            this.HasMany(p => p.DistributionList).WithRequired(c => c.Occasion).HasForeignKey(p => p.OccasionID).WillCascadeOnDelete();
        }
    }


    public class DeficiencyOccasionDistributionItemConfiguration : EntityTypeConfiguration<DeficiencyOccasionDistributionItem>
    {
        public DeficiencyOccasionDistributionItemConfiguration()
        {
            this.HasKey(p => p.ID).ToTable("deficiency_occasiondistributionlist", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.OccasionID).HasColumnName("occasion_id").IsRequired();
            this.Property(p => p.EmployeeID).HasColumnName("employee_id").IsRequired();
            this.Property(p => p.Comment).HasColumnName("comment").HasMaxLength(256).IsUnicode();
        }
    }


    public class DeficiencyStatusConfiguration : EntityTypeConfiguration<DeficiencyStatus>
    {
        public DeficiencyStatusConfiguration()
        {
            this.HasKey(p => p.ID).ToTable("deficiency_statuses", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // One display name per language is kept as a separate column, each capped at 100
            // characters.
            this.Property(p => p.NameDE).HasColumnName("name_de").HasMaxLength(100).IsUnicode();
            this.Property(p => p.NameEN).HasColumnName("name_en").HasMaxLength(100).IsUnicode();
            this.Property(p => p.NameIT).HasColumnName("name_it").HasMaxLength(100).IsUnicode();
            this.Property(p => p.NameFR).HasColumnName("name_fr").HasMaxLength(100).IsUnicode();
            this.Property(p => p.NameES).HasColumnName("name_es").HasMaxLength(100).IsUnicode();

            this.Property(p => p.Locked).HasColumnName("locked").IsRequired();
            this.Property(p => p.Order).HasColumnName("order").IsRequired();

            // This required flag is stored per status, so each status row must supply a value for
            // it.
            this.Property(p => p.DeficiencyClosed).HasColumnName("deficiency_closed").IsRequired();

            this.HasMany(p => p.Deficiencies).WithOptional(c => c.Status).HasForeignKey(p => p.StatusID).WillCascadeOnDelete(false);
            // Causer rows can reference a status too, and both links are optional with no cascade,
            // so a status still in use is not removed from its referencing rows by the database.
            this.HasMany(p => p.Causers).WithOptional(c => c.Status).HasForeignKey(p => p.StatusID).WillCascadeOnDelete(false);
        }
    }


    public class DeficiencyTypeConfiguration : EntityTypeConfiguration<DeficiencyType>
    {
        public DeficiencyTypeConfiguration()
        {
            this.HasKey(p => p.ID).ToTable("deficiency_types", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.NameDE).HasColumnName("name_de").HasMaxLength(100).IsUnicode();
            this.Property(p => p.Locked).HasColumnName("locked").IsRequired();
            this.Property(p => p.NameEN).HasColumnName("name_en").HasMaxLength(100).IsUnicode();
            this.Property(p => p.NameIT).HasColumnName("name_it").HasMaxLength(100).IsUnicode();
            this.Property(p => p.NameFR).HasColumnName("name_fr").HasMaxLength(100).IsUnicode();
            this.Property(p => p.NameES).HasColumnName("name_es").HasMaxLength(100).IsUnicode();
            this.Property(p => p.Order).HasColumnName("order").IsRequired();

            // Deficiencies keep an optional, non-cascading link to their type, matching the
            // nullable deficiencytype_id column.
            this.HasMany(p => p.Deficiencies).WithOptional(c => c.DeficiencyType).HasForeignKey(p => p.DeficiencyTypeID).WillCascadeOnDelete(false);
        }
    }


    public class DepartmentConfiguration : EntityTypeConfiguration<Department>
    {
        public DepartmentConfiguration()
        {
            // Departments are stored in company_departments, and each row must carry a company_id.
            this.HasKey(p => p.ID).ToTable("company_departments", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // The Name property maps to a column called "department", and unlike most strings here
            // it is required.
            this.Property(p => p.Name).HasColumnName("department").IsRequired().HasMaxLength(100).IsUnicode();
            this.Property(p => p.CompanyID).HasColumnName("company_id").IsRequired();

            // Employees may have no department. Without a cascade, deleting a department does not
            // remove its employees at the database level.
            this.HasMany(p => p.Employees).WithOptional(c => c.Department).HasForeignKey(p => p.DepartmentID).WillCascadeOnDelete(false);
        }
    }
}
