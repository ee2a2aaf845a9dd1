#nullable disable
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240423053639_UserInterfaceKeyTable")]
    public partial class UserInterfaceKeyTable : Migration
    {
        /// <summary>
        /// Creates UserInterfaceKeys. At this point a key still belongs to one clinic through
        /// ClinicId; 20240428195821_UserInterfaceKeys2 drops that column, its index and its foreign
        /// key and moves the link to UserInterfaceKeyClinics. ClinicId is defined as that
        /// migration's Down restores it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "UserInterfaceKeys",
                columns: table => new
                {
                    UserInterfaceKeyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Code = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Secret = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ClinicId = table.Column<int>(type: "int", nullable: true),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserInterfaceKeys", x => x.UserInterfaceKeyId);
                    table.ForeignKey(
                        name: "FK_UserInterfaceKeys_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_UserInterfaceKeys_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_UserInterfaceKeys_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_UserInterfaceKeys_ClinicId",
                table: "UserInterfaceKeys",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_UserInterfaceKeys_CreatedId",
                table: "UserInterfaceKeys",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_UserInterfaceKeys_ModifiedId",
                table: "UserInterfaceKeys",
                column: "ModifiedId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every stored key.
            migrationBuilder.DropTable(
                name: "UserInterfaceKeys");
        }
    }
}
