#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class SalesBillReceipts : Migration
    {
    }
}
