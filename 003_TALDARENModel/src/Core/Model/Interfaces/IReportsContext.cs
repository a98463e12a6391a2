/*
 * Data context contract covering reports, report templates, translations and modules. It adds
 * SaveChanges and Entry, exposes the underlying ObjectContext, and inherits the before-save hook.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace TALDAREN.Model {
    public interface IReportsContext : IObjectContextAdapter, IContextExtensions {
        DbSet<Report> Reports { get; set; }        
        DbSet<ReportTemplate> ReportTemplates { get; set; }        
        DbSet<ReportTranslation> ReportTranslations { get; set; }       
        DbSet<Module> Modules { get; set; }        

        int SaveChanges();
        DbEntityEntry<TEntity> Entry<TEntity>(TEntity entity) where TEntity : class;
    }
}
