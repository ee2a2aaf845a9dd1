using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public class AddSalesBillConsumable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "SalesBillConsumables",
                columns: table => new
                {
                    SalesBillConsumableId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Code = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Quantity = table.Column<float>(type: "real", nullable: false),
                    SalesBillItemId = table.Column<int>(type: "int", nullable: true),
                    SalesBillId = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreationDateTime = table.Column<System.DateTime>(type: "datetime2", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    LastModificationDateTime = table.Column<System.DateTime>(type: "datetime2", nullable: true),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SalesBillConsumables", x => x.SalesBillConsumableId);
                    // Every foreign key here is Restrict, so a clinic, user, bill or bill item
                    // cannot be deleted while a consumable still refers to it.
                    table.ForeignKey(
                        name: "FK_SalesBillConsumables_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // CreatedId and ModifiedId both reference ClinicUsers.Id. They are
                    // nvarchar(450) to match the key type that Identity uses.
                    table.ForeignKey(
                        name: "FK_SalesBillConsumables_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SalesBillConsumables_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SalesBillConsumables_SalesBillItems_SalesBillItemId",
                        column: x => x.SalesBillItemId,
                        principalTable: "SalesBillItems",
                        principalColumn: "SalesBillItemId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_SalesBillConsumables_SalesBills_SalesBillId",
                        column: x => x.SalesBillId,
                        principalTable: "SalesBills",
                        principalColumn: "SalesBillId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_ClinicId",
                table: "SalesBillConsumables",
                column: "ClinicId");

            // A Code may appear once per clinic, so two clinics can each use the same Code.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_Code_ClinicId",
                table: "SalesBillConsumables",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_CreatedId",
                table: "SalesBillConsumables",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_ModifiedId",
                table: "SalesBillConsumables",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_SalesBillId",
                table: "SalesBillConsumables",
                column: "SalesBillId");

            // Each bill item links to at most one consumable. The filter leaves out NULL rows, so
            // any number of consumables can have no bill item.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_SalesBillItemId",
                table: "SalesBillConsumables",
                column: "SalesBillItemId",
                unique: true,
                filter: "[SalesBillItemId] IS NOT NULL");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The table is dropped with its indexes and foreign keys, and every consumable row is
            // lost with it.
            migrationBuilder.DropTable(
                name: "SalesBillConsumables");
        }
    }
}
