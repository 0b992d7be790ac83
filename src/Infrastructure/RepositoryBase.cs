/*
 * Serves one entity type through an object set made once, at construction, from the factory's
 * context. Key lookups scan rows in memory and compare them against [Key] property values; other
 * reads come straight from the set, and named functions run on the context.
 */
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq.Expressions;

namespace CALVARA.DataHelper.LinqHelper.Infrastructure
{
    public abstract class RepositoryBase<TContext, T> where TContext : ObjectContext where T : class
    {
        private readonly TContext dataContext;
        private readonly ObjectSet<T> dbset;

        protected RepositoryBase(IDatabaseFactory<TContext> databaseFactory)
        {
            dataContext = databaseFactory.Get();
            dbset = dataContext.CreateObjectSet<T>();
        }

        public T GetById(string o)
        {
            return GetById(new object[] { o });
        }

        public T GetById(object[] o)
        {
            var keys = typeof(T).GetProperties().Where(p => p.IsDefined(typeof(KeyAttribute), false)).ToList();
            // A row matches only when its key values, in reflection order, equal the array item by
            // item and in count: ["A1","P2"] finds that OrderProduct, while a lone "A1" finds
            // none. No match gives null.
            return dbset.AsEnumerable().FirstOrDefault(e => keys.Select(k => k.GetValue(e)).SequenceEqual(o));
        }

        public T Get(Expression<System.Func<T, bool>> o)
        {
            return dbset.FirstOrDefault(o);
        }

        public IEnumerable<T> GetAll()
        {
            return dbset;
        }

        public IQueryable<T> GetMany(Expression<System.Func<T, bool>> o)
        {
            return dbset.Where(o);
        }

        public ObjectResult<TSource> ExecuteFunction<TSource>(string o, params ObjectParameter[] @as)
        {
            return dataContext.ExecuteFunction<TSource>(o, @as);
        }

        public bool ExecuteFunctionNonReturn(string o, params ObjectParameter[] @as)
        {
            // Positive counts give true; zero or negative counts give false.
            return dataContext.ExecuteFunction(o, @as) > 0;
        }
    }
}
