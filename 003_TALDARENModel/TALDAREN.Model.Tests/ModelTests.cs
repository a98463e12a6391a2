/*
 * Builds the Entity Framework model from every configuration class in the assembly of
 * ProjectConfiguration against the SQL Server 2008 provider manifest, with no database connection.
 * Compiling the model fails on mapping errors, so they surface here rather than at run time.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Linq;
using TALDAREN.Model.Mapping;
using Xunit;

namespace TALDAREN.Model.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ModelBuildsFromAllConfigurations()
        {
            var builder = new DbModelBuilder();
            builder.Configurations.AddFromAssembly(typeof(ProjectConfiguration).Assembly);
            var model = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));
            model.Compile();

            // These counts change with each entity, association or table added to or removed from
            // the mapping, and must be kept in step with it.
            Assert.Equal(135, model.ConceptualModel.EntityTypes.Count());
            Assert.Equal(188, model.ConceptualModel.AssociationTypes.Count());
            var tables = model.StoreModel.Container.EntitySets.ToList();
            Assert.Equal(140, tables.Count);
            // Two of the 140 store sets lie outside the "model" schema.
            Assert.Equal(138, tables.Count(t => t.Schema == "model"));
            // deleting a language leaves the employees who chose it
            var language = model.ConceptualModel.AssociationTypes.Single(a =>
                a.Constraint != null && a.Constraint.FromRole.GetEntityType().Name == nameof(Language) && a.Constraint.ToRole.GetEntityType().Name == nameof(Employee));
            Assert.Equal(OperationAction.None, language.Constraint.FromRole.DeleteBehavior);
        }
    }
}
