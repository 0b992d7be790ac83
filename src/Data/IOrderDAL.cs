/*
 * Declares the Order repository contract, adding nothing to the generic repository members.
 */
using CALVARA.Entity;
using CALVARA.DataHelper.LinqHelper.Infrastructure;

namespace CALVARA.DataAccessLayer.Data
{
    public interface IOrderDAL : IRepositoryBase<Order>
    {
    }
}
