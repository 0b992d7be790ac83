/*
 * Creates the context on the first Get and hands back that same instance on every later call.
 */
using System.Data.Objects;

namespace CALVARA.DataHelper.LinqHelper.Infrastructure
{
    public class DatabaseFactory<TContext> : IDatabaseFactory<TContext> where TContext : ObjectContext, new()
    {
        private TContext dataContext;

        public TContext Get()
        {
            return dataContext ?? (dataContext = new TContext());
        }
    }
}
