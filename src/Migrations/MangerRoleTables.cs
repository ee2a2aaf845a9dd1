using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241020205156_MangerRoleTables")]
    public partial class MangerRoleTables : Migration
    {
        /// <summary>
        /// Creates Roles and MangerRoles and seeds the two roles that RolesData gives the model,
        /// with the same ids. The column types are given because migrations carry no model here.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "Roles",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NormalizedName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Roles", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "MangerRoles",
                columns: table => new
                {
                    MangerRoleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    UserId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    RoleId = table.Column<string>(type: "nvarchar(450)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MangerRoles", x => x.MangerRoleId);
                    table.ForeignKey(
                        name: "FK_MangerRoles_Mangers_UserId",
                        column: x => x.UserId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_MangerRoles_Roles_RoleId",
                        column: x => x.RoleId,
                        principalTable: "Roles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.InsertData(
                table: "Roles",
                columns: new[] { "Id", "ConcurrencyStamp", "Name", "NameAr", "NormalizedName" },
                columnTypes: new[] { "nvarchar(450)", "nvarchar(max)", "nvarchar(max)", "nvarchar(max)", "nvarchar(max)" },
                values: new object[,]
                {
                    { "FullAccess", "c4a9d2f7-3b86-4e15-8f0d-6a1b7e9c5d23", "FullAccess", "وصول كامل", "FULLACCESS" },
                    { "Manger", "5b0e3c1e-7d1a-4f3e-9a52-0c7e1f6b2d41", "Manger", "مدير", "MANGER" }
                });

            migrationBuilder.CreateIndex(
                name: "IX_MangerRoles_RoleId",
                table: "MangerRoles",
                column: "RoleId");

            migrationBuilder.CreateIndex(
                name: "IX_MangerRoles_UserId",
                table: "MangerRoles",
                column: "UserId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // MangerRoles goes first, since its RoleId refers to Roles.
            migrationBuilder.DropTable(
                name: "MangerRoles");

            migrationBuilder.DropTable(
                name: "Roles");
        }
    }
}
