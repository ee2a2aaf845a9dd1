using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250225150013_SupplierMoneyPurchaseInvoice")]
    public partial class SupplierMoneyPurchaseInvoice : Migration
    {
    }
}
