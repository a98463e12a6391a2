/*
 * Maps User onto model.users. It covers the login name, contact data, password hash, session,
 * modules value and the ids of an employee, a project and a mobile device, plus two owned
 * collections. Emails and VisibleProjects each depend on the user through UserID with cascade
 * delete, so removing a user removes both sets of rows. VisibleProjectConfiguration maps the far
 * side of the visible-project link and its role join table.
 */
using TALDAREN.Model;

namespace TALDAREN.Model.Mapping
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class UserConfiguration : EntityTypeConfiguration<User>
    {
        public UserConfiguration()
        {
            this.HasKey(p => p.ID);
            this.ToTable("users", "model");

            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // UserName is the only required text column, limited to 45 characters. The mapping
            // adds no unique index for it.
            this.Property(p => p.UserName)
                .HasColumnName("username")
                .IsRequired()
                .HasMaxLength(45)
                .IsUnicode(true);

            this.Property(p => p.FullName)
                .HasColumnName("fullname")
                .HasMaxLength(255)
                .IsUnicode(true);

            this.Property(p => p.Email)
                .HasColumnName("email")
                .HasMaxLength(255)
                .IsUnicode(true);

            this.Property(p => p.EmployeeID)
                .HasColumnName("employee_id");

            // The hash column holds up to 200 characters. It stores whatever the caller puts in
            // PasswordHash, since no hashing happens in this mapping.
            this.Property(p => p.PasswordHash)
                .HasColumnName("passwordhash")
                .HasMaxLength(200)
                .IsUnicode(true);

            this.Property(p => p.ProjectID)
                .HasColumnName("project_id");

            this.Property(p => p.Online)
                .HasColumnName("online")
                .IsRequired();

            this.Property(p => p.MobileID)
                .HasColumnName("mobile_id");

            // Signature has no length limit, so a string maps to an unbounded text column.
            this.Property(p => p.Signature)
                .HasColumnName("signature")
                .IsUnicode(true);

            this.Property(p => p.Session)
                .HasColumnName("session")
                .HasMaxLength(256)
                .IsUnicode(true);

            // Modules is required, and its column type follows the CLR type of the property.
            this.Property(p => p.Modules)
                .HasColumnName("modules")
                .IsRequired();

            // Each email row requires a user; deleting the user deletes the rows.
            this.HasMany(p => p.Emails)
                .WithRequired(c => c.User)
                .HasForeignKey(p => p.UserID)
                .WillCascadeOnDelete(true);

            this.HasMany(p => p.VisibleProjects)
                .WithRequired(c => c.User)
                .HasForeignKey(p => p.UserID)
                .WillCascadeOnDelete(true);
        }
    }
}
