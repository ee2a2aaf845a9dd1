using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250223132338_ReturnedPurchaseInvoiceTableNew")]
    public partial class ReturnedPurchaseInvoiceTableNew : Migration
    {
    }
}
