#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class MedicineTables : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Link tables go first: their foreign keys point at Medicines and MedicalOperations,
            // so dropping Medicines before them would fail on the constraints.
            migrationBuilder.DropTable(
                name: "MedicalOperationMedicines");

            migrationBuilder.DropTable(
                name: "MedicineAlternative");

            migrationBuilder.DropTable(
                name: "MedicineMedicineCompanies");

            migrationBuilder.DropTable(
                name: "MedicineDoses");

            // MedicineCompanies and Medicines are dropped only after every table that references
            // them is gone.
            migrationBuilder.DropTable(
                name: "MedicineCompanies");

            migrationBuilder.DropTable(
                name: "Medicines");

            // Removing this column loses the stored search values; a new Up must refill them.
            migrationBuilder.DropColumn(
                name: "SearchPatientName",
                table: "Bookings");
        }
    }
}
