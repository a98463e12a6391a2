/*
 * Maps Module to model.users_modules, with an identity ID, a required name of up to 255 characters
 * and a required project-based flag. Reports and UsersRights both point to a module through an
 * optional ModuleID. Both relations cascade on delete, so deleting a module removes its reports
 * and user rights rows.
 */
#region

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

#endregion

namespace TALDAREN.Model.Mapping
{
  #region

  #endregion

  public class ModuleConfiguration : EntityTypeConfiguration<Module>
  {

    #region Construction

    public ModuleConfiguration()
    {
      HasKey(p => p.ID).ToTable("users_modules", "model");

      //Primitive Properties

      Property(p => p.ID)
        .IsRequired()
        .HasColumnName("id")
        .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      // Name is required, so a module cannot be saved without one.
      Property(p => p.Name)
        .IsRequired()
        .HasColumnName("name")
        .HasMaxLength(255)
        .IsUnicode(true);

      Property(p => p.IsProjectBased)
        .IsRequired()
        .HasColumnName("isprojectbased");

      //Relationships

      HasMany(p => p.Reports)
        .WithOptional(c => c.Module)
        .HasForeignKey(p => p.ModuleID)
        .WillCascadeOnDelete(true);

      // Like Reports above, the link is optional yet cascades, so rows with a ModuleID are deleted
      // with the module. Rows without a ModuleID are unaffected.
      HasMany(p => p.UsersRights)
        .WithOptional(c => c.Module)
        .HasForeignKey(p => p.ModuleID)
        .WillCascadeOnDelete(true);
    }

    #endregion
  }
}
