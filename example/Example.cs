/*
 * Stores one Order per command-line argument in the factory's context, then prints all order ids
 * and the first argument's order.
 */
#:project ../src/CALVARA.DataAccessLayer.csproj
using CALVARA.DataAccessLayer;
using CALVARA.DataAccessLayer.Data;
using CALVARA.DataHelper.LinqHelper.Infrastructure;
using CALVARA.Entity;

var factory = new DatabaseFactory<VITselneriaITEntities>();
foreach (var id in args)
{
    factory.Get().Rows.Add(new Order { OrderId = id });
}
IOrderDAL orders = new OrderDAL(factory);
Console.WriteLine(string.Join(", ", orders.GetAll().Select(o => o.OrderId)));
// Throws when run with no arguments.
Console.WriteLine(orders.GetById(args[0]).OrderId);
