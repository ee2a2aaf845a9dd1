using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240928090810_LinkPatientBooking")]
    public partial class LinkPatientBooking : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable so existing bookings, which have no patient yet, stay valid when the column
            // is added. nvarchar(450) is the length SQL Server allows for an indexed key column.
            migrationBuilder.AddColumn<string>(
                name: "Id_Paciente",
                table: "T_Reservas_Medicas",
                type: "nvarchar(450)",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_T_Reservas_Medicas_Id_Paciente",
                table: "T_Reservas_Medicas",
                column: "Id_Paciente");

            // No onDelete is given, so deleting a patient who still has bookings is refused by the
            // database.
            migrationBuilder.AddForeignKey(
                name: "FK_T_Reservas_Medicas_T_Pacientes_Id_Paciente",
                table: "T_Reservas_Medicas",
                column: "Id_Paciente",
                principalTable: "T_Pacientes",
                principalColumn: "id_paciente");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down runs in reverse order because the column cannot be dropped while the key and
            // index still use it.
            migrationBuilder.DropForeignKey(
                name: "FK_T_Reservas_Medicas_T_Pacientes_Id_Paciente",
                table: "T_Reservas_Medicas");

            migrationBuilder.DropIndex(
                name: "IX_T_Reservas_Medicas_Id_Paciente",
                table: "T_Reservas_Medicas");

            migrationBuilder.DropColumn(
                name: "Id_Paciente",
                table: "T_Reservas_Medicas");
        }
    }
}
