// Namespaces that the mapping files name only in using lines
// (RoleConfiguration.cs and the Concrete* configurations); they hold no types.
namespace TALDAREN.DB.Editables
{
}

namespace TALDAREN.Model.Editables
{
}

namespace TALDAREN.Model.DomainClasses
{
}
