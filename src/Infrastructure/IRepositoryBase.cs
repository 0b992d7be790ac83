/*
 * Generic contract for reading one entity type by key, by predicate or as a query, and for calling
 * named context functions that either return typed results or report success.
 */
using System.Linq;
using System.Data.Objects;
using System.Linq.Expressions;

namespace CALVARA.DataHelper.LinqHelper.Infrastructure
{
    public interface IRepositoryBase<T> where T : class
    {
        T GetById(string o);

        T GetById(object[] o);

        T Get(Expression<System.Func<T, bool>> o);

        IQueryable<T> GetAll();

        IQueryable<T> GetMany(Expression<System.Func<T, bool>> o);

        ObjectResult<TSource> ExecuteFunction<TSource>(string o, params ObjectParameter[] @as);

        bool ExecuteFunctionNonReturn(string o, params ObjectParameter[] @as);
    }
}
