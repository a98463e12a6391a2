/*
 * Maps Instruction onto dailyreport_instructions in the model schema, mapping each property to its
 * lowercase column and letting the database generate id. Its link to Employee is declared from the
 * Employee side, as an optional relationship without cascade.
 */
using System.Data.Entity.ModelConfiguration;
// ReSharper disable RedundantEmptyObjectOrCollectionInitializer
namespace TALDAREN.Model.Mapping
{
    public class InstructionConfiguration : EntityTypeConfiguration<Instruction>
    {
        public InstructionConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID);
            ToTable("dailyreport_instructions", "model");
            // dailyreport_id is declared non-null, while company_id and employee_id keep the
            // nullability of their property types. employee_id must allow null to fit the optional
            // Employee relationship.
            Property(p => p.DailyReportID).HasColumnName("dailyreport_id").IsRequired();
            Property(p => p.CompanyID).HasColumnName("company_id");
            Property(p => p.EmployeeID).HasColumnName("employee_id");
            Property(p => p.Description).HasColumnName("description").HasMaxLength(1024).IsUnicode();
            Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode();
            Property(p => p.CreatedOn).HasColumnName("created_at");
            Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode();
            Property(p => p.ModifiedOn).HasColumnName("modified_at");
            Property(p => p.ID).HasColumnName("id").IsRequired()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
        }
    }
}
