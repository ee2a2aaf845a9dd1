/*
 * Migration that adds a shared marital-status lookup and a nullable patient link to it. Up adds
 * the column, table, indexes and key in an order in which each step's target already exists, and
 * Down removes them again.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class MaritalStatusVersion1 : Migration
    {
        /// <summary>
        /// Creates the MaritalStatus lookup and links patients to it through the nullable
        /// Patients.MaritalStatusId, so existing patients start with no marital status.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, it can be added to a populated table without a
            // default value.
            migrationBuilder.AddColumn<int>(
                name: "MaritalStatusId",
                table: "Patients",
                type: "int",
                nullable: true);

            // The lookup has no ClinicId, so its rows are shared by every clinic. Its creator and
            // editor keys point at Mangers rather than at clinic users.
            migrationBuilder.CreateTable(
                name: "MaritalStatus",
                columns: table => new
                {
                    MaritalStatusId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MaritalStatus", x => x.MaritalStatusId);
                    // Only a row of Mangers can be the creator. ModifiedId is nullable, so rows
                    // that were never edited leave the second key unchecked.
                    table.ForeignKey(
                        name: "FK_MaritalStatus_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MaritalStatus_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexes the new patient column, for lookups by status and for the delete check the
            // Restrict key makes.
            migrationBuilder.CreateIndex(
                name: "IX_Patients_MaritalStatusId",
                table: "Patients",
                column: "MaritalStatusId");

            migrationBuilder.CreateIndex(
                name: "IX_MaritalStatus_CreatedId",
                table: "MaritalStatus",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_MaritalStatus_ModifiedId",
                table: "MaritalStatus",
                column: "ModifiedId");

            // Restrict blocks deleting a marital status while any patient still has it.
            migrationBuilder.AddForeignKey(
                name: "FK_Patients_MaritalStatus_MaritalStatusId",
                table: "Patients",
                column: "MaritalStatusId",
                principalTable: "MaritalStatus",
                principalColumn: "MaritalStatusId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key and index go before the column and the table they depend on.
            migrationBuilder.DropForeignKey(
                name: "FK_Patients_MaritalStatus_MaritalStatusId",
                table: "Patients");

            // The table can be dropped only once the patient key that references it is gone, since
            // SQL Server refuses to drop a table that a foreign key still points at.
            migrationBuilder.DropTable(
                name: "MaritalStatus");

            // The index goes before the column, as SQL Server will not drop a column that an index
            // still uses.
            migrationBuilder.DropIndex(
                name: "IX_Patients_MaritalStatusId",
                table: "Patients");

            migrationBuilder.DropColumn(
                name: "MaritalStatusId",
                table: "Patients");
        }
    }
}
