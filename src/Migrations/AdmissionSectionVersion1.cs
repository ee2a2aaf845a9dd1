using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

/// <inheritdoc />
[DbContext(typeof(HealthyPlusContext))]
[Migration("20240801055510_AdmissionSectionVersion1")]
public partial class AdmissionSectionVersion1 : Migration
{
    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Rolling back deletes both admission sheet tables and every row in them; the data is not
        // restored by reapplying the migration.
        migrationBuilder.DropTable(
            name: "MedicalOperationAdmissionSheets");

        // Dropped after the admission sheets table.
        migrationBuilder.DropTable(
            name: "MedicalOperationInternalSheets");
    }
}
