/*
 * Exposes Order rows through the shared repository base class, implementing each
 * IRepositoryBase<Order> member explicitly so that every call is passed unchanged to the matching
 * base method.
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
    public class OrderDAL : RepositoryBase<VITselneriaITEntities, Order>,IOrderDAL
    {
        /// <summary>
        /// The factory goes straight to the base constructor; this class holds no state of its own.
        /// </summary>
        public OrderDAL(IDatabaseFactory<VITselneriaITEntities> databaseFactory) : base(databaseFactory) { }

        #region IOrderDAL Members

        /// <summary>
        /// Explicit implementations are reachable only through an interface-typed reference, not
        /// through an OrderDAL variable.
        /// </summary>
        Order IRepositoryBase<Order>.GetById(string o)
        {
            return base.GetById(o);
        }

        Order IRepositoryBase<Order>.GetById(object[] o)
        {
            return base.GetById(o);
        }

        Order IRepositoryBase<Order>.Get(Expression<System.Func<Order, bool>> o)
        {
            return base.Get(o);
        }

        IQueryable<Order> IRepositoryBase<Order>.GetAll()
        {
            // AsQueryable adapts the base result to the IQueryable the interface demands.
            return base.GetAll().AsQueryable();
        }

        IQueryable<Order> IRepositoryBase<Order>.GetMany(Expression<System.Func<Order, bool>> o)
        {
            return base.GetMany(o);
        }

        ObjectResult<TSource> IRepositoryBase<Order>.ExecuteFunction<TSource>(string o, params ObjectParameter[] @as)
        {
            return base.ExecuteFunction<TSource>(o, @as);
        }

        bool IRepositoryBase<Order>.ExecuteFunctionNonReturn(string o, params ObjectParameter[] @as)
        {
            return base.ExecuteFunctionNonReturn(o, @as);
        }

        #endregion
    }
}
