using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <summary>
    /// Creates MedicalOperationTypeMedicalSpecialities, which pairs a medical operation type with
    /// a medical speciality.
    /// </summary>
    public partial class RefactorMedicalOperationTypeMedicalSpeciality
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both columns hold enum values, not foreign keys, so nothing else has to exist first.
            migrationBuilder.CreateTable(
                name: "MedicalOperationTypeMedicalSpecialities",
                columns: table => new
                {
                    MedicalOperationTypeMedicalSpecialityId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationType = table.Column<int>(type: "int", nullable: false),
                    MedicalSpeciality = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicalOperationTypeMedicalSpecialities", x => x.MedicalOperationTypeMedicalSpecialityId);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "MedicalOperationTypeMedicalSpecialities");
        }
    }
}
