namespace TALDAREN.Model.Mapping
{
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity;

  /// <summary>
  ///	Provides a type configuration for entity type DrawingHistoryItem.
  ///	The initial configuration of the mapping is generated using Microsoft SQL Server.
  /// </summary>
  public class DrawingHistoryItemConfiguration : EntityTypeConfiguration<DrawingHistoryItem>
  {
    /// <summary>
    ///	Initializes a new instance of the DrawingHistoryItemConfiguration class.
    /// </summary>
    public DrawingHistoryItemConfiguration()
    {
      // Initial configuration:
      this.HasKey(p => p.ID);
      this.ToTable("drawings_history", "model");
      this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      // Required; history rows are deleted with their drawing through the cascade in
      // DrawingConfiguration.
      this.Property(p => p.DrawingID).HasColumnName("drawing_id").IsRequired();
      // Employee is plain text, not a foreign key.
      this.Property(p => p.Employee).HasColumnName("employee").HasMaxLength(100).IsUnicode();
      this.Property(p => p.Date).HasColumnName("datedone");
      // Capped at 150 characters; longer action text fails EF validation on SaveChanges.
      this.Property(p => p.Action).HasColumnName("action").HasMaxLength(150).IsUnicode();
    }
  }
}
