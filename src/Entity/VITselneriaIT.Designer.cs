using System.ComponentModel.DataAnnotations;
using System.Data.Objects;

namespace CALVARA.Entity
{
    public partial class VITselneriaITEntities : ObjectContext
    {
    }

    public partial class Order
    {
        [Key]
        public string OrderId { get; set; }
    }

    public partial class OrderProduct
    {
        [Key]
        public string OrderId { get; set; }

        [Key]
        public string ProductId { get; set; }
    }
}
