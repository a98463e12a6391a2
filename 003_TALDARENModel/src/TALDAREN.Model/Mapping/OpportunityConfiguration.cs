/*
 * Maps the Opportunity entity onto the "opportunities" table in the "model" schema for Entity
 * Framework 6, giving each property its column name, length, precision and required flag. The
 * constructor only records rules, and Entity Framework applies them once this class is added to
 * the model builder's configurations while the context builds its model. It also wires five child
 * collections that are deleted along with their opportunity, plus a many-to-many link to building
 * types kept in a separate join table.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    public class OpportunityConfiguration : EntityTypeConfiguration<Opportunity>
    {
        public OpportunityConfiguration()
        {
            // Primary Key
            this.HasKey(p => p.ID);

            // Table & Column Mappings
            this.ToTable("opportunities", "model");
            // Identity means the database assigns the id on insert and Entity Framework reads it
            // back after saving, so an id set on a new entity is not written.
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Strings are stored as Unicode text with a cap, so a solicitation number longer than
            // 50 characters is refused when saving rather than cut short.
            this.Property(p => p.SolicitationNumber).HasColumnName("solicitationnumber").HasMaxLength(50).IsUnicode(true);
            this.Property(p => p.Name).HasColumnName("opportunityname").HasMaxLength(200).IsUnicode(true);
            this.Property(p => p.Client).HasColumnName("client").HasMaxLength(200).IsUnicode(true);
            this.Property(p => p.DateIdentified).HasColumnName("dateidentified");
            this.Property(p => p.IdentifiedByID).HasColumnName("identifiedby_id");
            this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
            this.Property(p => p.CreatedOn).HasColumnName("created_at");
            this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
            this.Property(p => p.ModifiedOn).HasColumnName("modified_at");
            // With no HasMaxLength, description and comments have no declared limit and map to
            // nvarchar(max) on SQL Server.
            this.Property(p => p.Description).HasColumnName("description").IsUnicode(true);
            this.Property(p => p.ProjectManagerID).HasColumnName("projectmanager_id");
            // HasPrecision(15, 2) allows 15 digits, 2 of them after the point, so the largest
            // storable amount is 9,999,999,999,999.99; the same range applies to Estimate and
            // AwardedAmount.
            this.Property(p => p.Offer).HasColumnName("offer").HasPrecision(15, 2);
            this.Property(p => p.Estimate).HasColumnName("estimate").HasPrecision(15, 2);
            this.Property(p => p.StatusID).HasColumnName("status_id");
            this.Property(p => p.Comments).HasColumnName("comments").IsUnicode(true);
            this.Property(p => p.ContractTypeID).HasColumnName("contracttype_id");
            this.Property(p => p.Town).HasColumnName("town").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.Address1).HasColumnName("address1").HasMaxLength(255).IsUnicode(true);
            this.Property(p => p.CountryID).HasColumnName("country_id");
            this.Property(p => p.ProjectStart).HasColumnName("projectstart");
            this.Property(p => p.PerformanceTime).HasColumnName("performancetime").HasMaxLength(200).IsUnicode(true);
            this.Property(p => p.CalculationNumber).HasColumnName("calculationnumber").HasMaxLength(45).IsUnicode(true);
            // Apart from the key, Chance, Converted and InArchive are the only properties marked
            // IsRequired, so only their columns are declared NOT NULL.
            this.Property(p => p.Chance).HasColumnName("chance").IsRequired();
            this.Property(p => p.Address2).HasColumnName("address2").HasMaxLength(255).IsUnicode(true);
            this.Property(p => p.Street).HasColumnName("street").HasMaxLength(255).IsUnicode(true);
            this.Property(p => p.Zip).HasColumnName("zip").HasMaxLength(10).IsUnicode(true);
            this.Property(p => p.SubmissionDate).HasColumnName("submissiondate");
            this.Property(p => p.RequestForProposal).HasColumnName("requestforproposal");
            this.Property(p => p.BidValidity).HasColumnName("bidvalidity");
            this.Property(p => p.ProjectNumber).HasColumnName("projectnumber").HasMaxLength(45).IsUnicode(true);
            this.Property(p => p.Address3).HasColumnName("address3").HasMaxLength(256).IsUnicode(true);
            // The submission time is free text of up to 64 characters in its own column, separate
            // from SubmissionDate, so the two values are set and stored independently.
            this.Property(p => p.SubmissionTime).HasColumnName("submissiontime").HasMaxLength(64).IsUnicode(true);
            this.Property(p => p.AwardDate).HasColumnName("awarddate");
            this.Property(p => p.AwardedCompany).HasColumnName("awardedcompany").HasMaxLength(45).IsUnicode(true);
            this.Property(p => p.AwardedAmount).HasColumnName("awardedamount").HasPrecision(15, 2);
            this.Property(p => p.ProjectEnd).HasColumnName("projectend");
            this.Property(p => p.RegionID).HasColumnName("region_id");
            this.Property(p => p.TenderTypeID).HasColumnName("tendertype_id");
            this.Property(p => p.Converted).HasColumnName("converted").IsRequired();
            this.Property(p => p.InArchive).HasColumnName("inarchive").IsRequired();

            // Relationships
            this.HasMany(p => p.Attachments)
                .WithRequired(c => c.Opportunity)
                .HasForeignKey(p => p.OpportunityID)
                .WillCascadeOnDelete(true);

            // The child relationships all work the same way: each child must point to an
            // opportunity through OpportunityID, and WillCascadeOnDelete(true) makes deleting an
            // opportunity also delete its attachments, contacts, items and submission results.
            this.HasMany(p => p.ContractingPointsOfContact)
                .WithRequired(c => c.Opportunity)
                .HasForeignKey(p => p.OpportunityID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.Items)
                .WithRequired(c => c.Opportunity)
                .HasForeignKey(p => p.OpportunityID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.SubmissionResults)
                .WithRequired(c => c.Opportunity)
                .HasForeignKey(p => p.OpportunityID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.TechnicalPointsOfContact)
                .WithRequired(c => c.Opportunity)
                .HasForeignKey(p => p.OpportunityID)
                .WillCascadeOnDelete(true);

            // Building types and opportunities are linked many-to-many with no join entity, so
            // Entity Framework adds or removes rows in the join table as the two collections
            // change.
            this.HasMany(p => p.BuildingTypes)
                .WithMany(c => c.Opportunities)
                .Map(manyToMany =>
                {
                    manyToMany.ToTable("opportunity_buildingtypes", "model");
                    // The left key belongs to the entity being configured (Opportunity) and the
                    // right key to BuildingType, so swapping the two names would store each id in
                    // the other's column.
                    manyToMany.MapLeftKey("opportunity_id");
                    manyToMany.MapRightKey("buildingtype_id");
                });
        }
    }
}
