/*
 * Maps ConcreteTest to the model.concrete_tests table. It has an identity key, required
 * placement_id and delivery_slip_id columns, two short Unicode text fields, optional sample_taken
 * and concrete_temperature values, and a required deviation flag column.
 */
namespace TALDAREN.Model.Mapping {
    // ReSharper disable CheckNamespace
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    // ReSharper restore CheckNamespace

    public class ConcreteTestConfiguration : EntityTypeConfiguration<ConcreteTest> {
        public ConcreteTestConfiguration() {
            this.HasKey(p => p.ID);
            this.ToTable("concrete_tests", "model");
            // Identity: the database assigns id on insert, and Entity Framework writes the
            // generated value back into ID after SaveChanges.
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(p => p.PlacementID).HasColumnName("placement_id").IsRequired();
            this.Property(p => p.DeliverySlipID).HasColumnName("delivery_slip_id").IsRequired();
            // HasMaxLength(45) sizes the column and is checked by Entity Framework validation on
            // save, so a longer test number or responsible name makes the save fail.
            this.Property(p => p.TestNumber).HasColumnName("test_number").HasMaxLength(45).IsUnicode(true);
            this.Property(p => p.Responsible).HasColumnName("responsible").HasMaxLength(45).IsUnicode(true);
            this.Property(p => p.SampleTaken).HasColumnName("sample_taken").IsOptional();
            this.Property(p => p.ConcreteTemperature).HasColumnName("concrete_temperature").IsOptional();
            // IsRequired makes deviation_from_standards NOT NULL, unlike the two optional
            // measurements above.
            this.Property(p => p.DeviationFromStandards).HasColumnName("deviation_from_standards").IsRequired();
        }
    }
}
