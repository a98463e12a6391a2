/*
 * Maps the ApplicationSetting entity onto table application_settings in schema model for Entity
 * Framework Code First. The constructor names the key and gives each property its column, length,
 * Unicode and required rules. The mapping takes effect only once an instance is added to the model
 * builder's configurations.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class ApplicationSettingConfiguration : EntityTypeConfiguration<ApplicationSetting>
    {
        public ApplicationSettingConfiguration()
        {
            // table mappings
            this.HasKey(p => p.ID);

            this.ToTable("application_settings", "model");

            // Properties
           
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Version is the only required text column here; the other columns may be null.
            this.Property(p => p.Version).HasColumnName("version").IsRequired().HasMaxLength(45).IsUnicode(true); ;

            this.Property(p => p.CompanyName).HasColumnName("companyname").HasMaxLength(256).IsUnicode(true); ;

            this.Property(p => p.FrontPageURL).HasColumnName("frontpageurl").HasMaxLength(256).IsUnicode(true); ;

            this.Property(p => p.Code).HasColumnName("code").HasMaxLength(256).IsUnicode(true); ;

            this.Property(p => p.LastSync).HasColumnName("lastsync");

            this.Property(p => p.LastServerConnection).HasColumnName("lastserverconnection");

            this.Property(p => p.License).HasColumnName("license").HasMaxLength(2024).IsUnicode(true); ;

        }
    }
}
