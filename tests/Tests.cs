/*
 * Checks the Order and OrderProduct repositories over one in-memory context. xUnit builds a fresh
 * class instance per test, so each test gets its own factory, both repositories and the same
 * seeded rows. Covers single and composite key lookups, predicate, whole-set and filtered reads,
 * and functions registered on the context.
 */
#:package xunit.v3@3.2.2
#:project ../src/CALVARA.DataAccessLayer.csproj
using System.Data.Objects;
using CALVARA.DataAccessLayer;
using CALVARA.DataAccessLayer.Data;
using CALVARA.DataHelper.LinqHelper.Infrastructure;
using CALVARA.Entity;
using Xunit;

public class DalTests
{
    readonly VITselneriaITEntities context;
    readonly IOrderDAL orders;
    readonly IOrderProductDAL orderProducts;

    public DalTests()
    {
        var factory = new DatabaseFactory<VITselneriaITEntities>();
        orders = new OrderDAL(factory);
        orderProducts = new OrderProductDAL(factory);
        // Rows are seeded after the repositories were built and still reach them, because Get
        // returns the same context and the stub set reads Rows lazily.
        context = factory.Get();
        context.Rows.AddRange(new object[]
        {
            new Order { OrderId = "A1" }, new Order { OrderId = "B2" },
            new OrderProduct { OrderId = "A1", ProductId = "P1" }, new OrderProduct { OrderId = "A1", ProductId = "P2" }
        });
    }

    [Fact]
    public void OrdersAreFoundByIdPredicateAllAndMany()
    {
        Assert.Equal("B2", orders.GetById("B2").OrderId);
        Assert.Null(orders.GetById("C3"));
        Assert.Equal("B2", orders.Get(o => o.OrderId.StartsWith("B")).OrderId);
        Assert.Equal(["A1", "B2"], orders.GetAll().Select(o => o.OrderId));
        Assert.Equal(["A1"], orders.GetMany(o => o.OrderId != "B2").Select(o => o.OrderId));
    }

    [Fact]
    public void OrderProductIsFoundByBothKeyValues()
    {
        Assert.Equal("P2", orderProducts.GetById(["A1", "P2"]).ProductId);
        // One value cannot equal OrderProduct's two key values, so no row matches.
        Assert.Null(orderProducts.GetById("A1"));
    }

    [Fact]
    public void FunctionsRunThroughTheContext()
    {
        context.Functions["Twice"] = p => new[] { (int)p[0].Value * 2 };
        context.Functions["Delete"] = p => (int)p[0].Value;
        Assert.Equal([42], orderProducts.ExecuteFunction<int>("Twice", new ObjectParameter("n", 21)));
        Assert.True(orders.ExecuteFunctionNonReturn("Delete", new ObjectParameter("n", 2)));
        // A reported count of zero yields false.
        Assert.False(orders.ExecuteFunctionNonReturn("Delete", new ObjectParameter("n", 0)));
    }
}
