/*
 * Supplies contexts to repositories; RepositoryBase calls Get once in its constructor.
 */
using System.Data.Objects;

namespace CALVARA.DataHelper.LinqHelper.Infrastructure
{
    public interface IDatabaseFactory<TContext> where TContext : ObjectContext
    {
        TContext Get();
    }
}
