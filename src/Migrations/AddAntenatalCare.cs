using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class AddAntenatalCare : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes the antenatal care table together with every row it holds.
            migrationBuilder.DropTable(
                name: "MP_AntenatalCares");

            // The visit records table is dropped as well, so rollback removes both tables.
            migrationBuilder.DropTable(
                name: "MP_AntenatalCareVisits");
        }
    }
}
