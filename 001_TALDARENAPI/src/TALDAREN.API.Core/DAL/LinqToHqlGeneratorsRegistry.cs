/*
 * Lets LINQ queries that call string.IsNullOrEmpty on an entity value run in NHibernate. The
 * registry, which SessionFactoryBuilder sets on the configuration, merges in a generator that
 * rewrites the call as an HQL null-or-empty condition.
 */
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Reflection;
using NHibernate.Hql.Ast;
using NHibernate.Linq.Functions;
using NHibernate.Linq.Visitors;
using NHibernate.Util;

namespace TALDAREN.API.Core.DAL;

/// <summary>
///     Методы, которые запросы контроллеров вызывают внутри LINQ-запросов NHibernate
/// </summary>
public class LinqToHqlGeneratorsRegistry : DefaultLinqToHqlGeneratorsRegistry
{
    public LinqToHqlGeneratorsRegistry()
    {
        this.Merge(new IsNullOrEmptyGenerator());
    }
}

/// <summary><see cref="string.IsNullOrEmpty" />: (x is null or x = '')</summary>
public class IsNullOrEmptyGenerator : BaseHqlGeneratorForMethod
{
    public IsNullOrEmptyGenerator()
    {
        // The method is taken from a lambda so that exactly this overload is matched; the null
        // argument is never evaluated.
        SupportedMethods = [ReflectHelper.GetMethod(() => string.IsNullOrEmpty(null))];
    }

    /// <summary>
    /// The argument is visited twice, once for each side of the OR. For x.Name this yields Name is
    /// null or Name = ''.
    /// </summary>
    public override HqlTreeNode BuildHql(MethodInfo method, Expression targetObject, ReadOnlyCollection<Expression> arguments,
        HqlTreeBuilder treeBuilder, IHqlExpressionVisitor visitor) =>
        treeBuilder.BooleanOr(
            treeBuilder.IsNull(visitor.Visit(arguments[0]).AsExpression()),
            treeBuilder.Equality(visitor.Visit(arguments[0]).AsExpression(), treeBuilder.Constant(string.Empty)));
}
