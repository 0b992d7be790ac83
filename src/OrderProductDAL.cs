/*
 * Gives OrderProduct the same repository surface as orders: it inherits the generic base class and
 * satisfies IOrderProductDAL by explicit IRepositoryBase<OrderProduct> members, each forwarding
 * its arguments to the base method of the same name and returning that result.
 */
using System.Data.SqlTypes;
using System.Linq;
using CALVARA.Entity;
using System.Data.Objects;
using System.Linq.Expressions;
using CALVARA.DataHelper.LinqHelper.Infrastructure;
using CALVARA.DataAccessLayer.Data;

namespace CALVARA.DataAccessLayer
{
    public class OrderProductDAL : RepositoryBase<VITselneriaITEntities, OrderProduct>, IOrderProductDAL
    {

        /// <summary>
        /// Only the database factory is taken, and it is forwarded to the base; no fields are added
        /// here.
        /// </summary>
        public OrderProductDAL(IDatabaseFactory<VITselneriaITEntities> databaseFactory) : base(databaseFactory) { }

        #region IOrderProductDAL Members

        OrderProduct IRepositoryBase<OrderProduct>.GetById(string o)
        {
            return base.GetById(o);
        }

        OrderProduct IRepositoryBase<OrderProduct>.GetById(object[] o)
        {
           return base.GetById(o);
        }

        OrderProduct IRepositoryBase<OrderProduct>.Get(Expression<System.Func<OrderProduct, bool>> o)
        {
            return base.Get(o);
        }

        IQueryable<OrderProduct> IRepositoryBase<OrderProduct>.GetAll()
        {
            // AsQueryable lets the base GetAll result be returned as the IQueryable the interface
            // declares.
            return  base.GetAll().AsQueryable(); 
        }

        IQueryable<OrderProduct> IRepositoryBase<OrderProduct>.GetMany(Expression<System.Func<OrderProduct, bool>> o)
        {
           return base.GetMany(o);
        }

        ObjectResult<TSource> IRepositoryBase<OrderProduct>.ExecuteFunction<TSource>(string o, params ObjectParameter[] @as)
        {
           // The params array is handed on as a single array, not re-expanded, so the base sees
           // the same parameters in the same order.
           return base.ExecuteFunction<TSource>(o,@as);
        }

        bool IRepositoryBase<OrderProduct>.ExecuteFunctionNonReturn(string o, params ObjectParameter[] @as)
        {
           return base.ExecuteFunctionNonReturn(o,@as);
        }

        #endregion
    }
}
