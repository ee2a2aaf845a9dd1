using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class AllowPatientBooking : Migration
    {
        /// <inheritdoc />
        public AllowPatientBooking()
        {
        }
    }
}
