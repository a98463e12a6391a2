/*
 * Maps ProjectCompany onto model.project_companies. Each row pairs a company with a project and
 * carries its responsibility, evaluation and status flags. This mapping also owns the one-to-many
 * link from that row to its subcontracts.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
	public class ProjectCompanyConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TALDAREN.Model.ProjectCompany>
	{
		public ProjectCompanyConfiguration()
		{
			// Primary Key
			HasKey(p => p.ID);

			this.ToTable("project_companies", "model");
			Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(p => p.CompanyID).HasColumnName("company_id").IsRequired();
			Property(p => p.Responsibility).IsUnicode(true).HasColumnName("responsibility").HasMaxLength(255);
			Property(p => p.CreatedBy).IsUnicode(true).HasColumnName("created_by").HasMaxLength(50);
			Property(p => p.CreatedOn).HasColumnName("created_at");
			Property(p => p.ModifiedOn).HasColumnName("modified_at");
			Property(p => p.ModifiedBy).IsUnicode(true).HasColumnName("modified_by").HasMaxLength(50);
			// Since CompanyID is also required, a row always names both a company and a project;
			// nothing in this mapping stops the same pair from appearing twice.
			Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
			Property(p => p.Inactive).HasColumnName("inactive").IsRequired();
			Property(p => p.IsExecutingCompany).HasColumnName("isexecutingcompany").IsRequired();
			Property(p => p.Evaluation).HasColumnName("evaluation");
			Property(p => p.EvaluationComment).IsUnicode(true).HasColumnName("evaluationcomment").HasMaxLength(1024);
			Property(p => p.Comments).IsUnicode(true).HasColumnName("comments").HasMaxLength(1024);
			Property(p => p.CategoryID).HasColumnName("category_id");

			// Each subcontract must belong to one ProjectCompany through ProjectCompanyID, and
			// deleting the ProjectCompany deletes its subcontracts too.
			HasMany(p => p.Subcontracts)
				.WithRequired(c => c.ProjectCompany)
				.HasForeignKey(p => p.ProjectCompanyID)
				.WillCascadeOnDelete(true);

		}

	}

}
