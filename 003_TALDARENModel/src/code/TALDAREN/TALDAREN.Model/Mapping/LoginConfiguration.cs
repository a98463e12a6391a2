/*
 * Maps login records to model.users_logins, giving each property its column name and capping each
 * text field for Entity Framework.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class LoginConfiguration : EntityTypeConfiguration<Login>
    {

        public LoginConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID).ToTable("users_logins", "model");
            Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // The two timestamps are not marked required, so whether their columns accept nulls
            // depends only on the property types.
            Property(t => t.LoginDate).HasColumnName("login");
            Property(t => t.LogoutDate).HasColumnName("logout");
            Property(t => t.Host).HasColumnName("host").HasMaxLength(100).IsUnicode(true);
            Property(t => t.OS).HasColumnName("os").HasMaxLength(100).IsUnicode(true);
            Property(t => t.Domain).HasColumnName("domain").HasMaxLength(100).IsUnicode(true);
            Property(t => t.Framework).HasColumnName("framework").HasMaxLength(100).IsUnicode(true);
            // Version and User are capped at 45 characters, fewer than the 100 allowed for host,
            // os, domain and framework. Longer values fail EF validation on save.
            Property(t => t.Version).HasColumnName("version").HasMaxLength(45).IsUnicode(true);
            Property(t => t.User).HasColumnName("user").HasMaxLength(45).IsUnicode(true);
        }
    }
}
