/*
 * Replaces the nullable ClinicId column on UserInterfaceKeys with a UserInterfaceKeyClinics join
 * table, so one key can be linked to many clinics. Up removes the old foreign key and index,
 * creates the join table with its own identity key, indexes both link columns, copies the existing
 * links, and drops the old column last. Down rebuilds the nullable column, index and foreign key
 * but copies no rows back, so every restored ClinicId is NULL.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class UserInterfaceKeys2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQL Server will not drop a column that a constraint or index still references, so
            // these two drops must run before the DropColumn below.
            migrationBuilder.DropForeignKey(
                name: "FK_UserInterfaceKeys_Clinics_ClinicId",
                table: "UserInterfaceKeys");

            migrationBuilder.DropIndex(
                name: "IX_UserInterfaceKeys_ClinicId",
                table: "UserInterfaceKeys");

            // The key is a surrogate identity column with no unique constraint on the pair, so the
            // same key and clinic can be linked more than once.
            migrationBuilder.CreateTable(
                name: "UserInterfaceKeyClinics",
                columns: table => new
                {
                    UserInterfaceKeyClinicId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    UserInterfaceKeyId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserInterfaceKeyClinics", x => x.UserInterfaceKeyClinicId);
                    // Restrict means deleting a clinic that still has link rows fails until those
                    // rows are removed.
                    table.ForeignKey(
                        name: "FK_UserInterfaceKeyClinics_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // Likewise, a key cannot be deleted while link rows still reference it.
                    table.ForeignKey(
                        name: "FK_UserInterfaceKeyClinics_UserInterfaceKeys_UserInterfaceKeyId",
                        column: x => x.UserInterfaceKeyId,
                        principalTable: "UserInterfaceKeys",
                        principalColumn: "UserInterfaceKeyId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_UserInterfaceKeyClinics_ClinicId",
                table: "UserInterfaceKeyClinics",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_UserInterfaceKeyClinics_UserInterfaceKeyId",
                table: "UserInterfaceKeyClinics",
                column: "UserInterfaceKeyId");

            // Every existing key-to-clinic link is copied into the new table before the column is
            // dropped.
            migrationBuilder.Sql(@"
INSERT INTO UserInterfaceKeyClinics (ClinicId, UserInterfaceKeyId)
SELECT ClinicId, UserInterfaceKeyId FROM UserInterfaceKeys WHERE ClinicId IS NOT NULL;");

            // This must stay after the INSERT, which reads ClinicId as its source.
            migrationBuilder.DropColumn(
                name: "ClinicId",
                table: "UserInterfaceKeys");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the join table first also removes its foreign keys to UserInterfaceKeys and
            // Clinics.
            migrationBuilder.DropTable(
                name: "UserInterfaceKeyClinics");

            // The column is nullable because every existing row gets NULL here.
            migrationBuilder.AddColumn<int>(
                name: "ClinicId",
                table: "UserInterfaceKeys",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_UserInterfaceKeys_ClinicId",
                table: "UserInterfaceKeys",
                column: "ClinicId");

            migrationBuilder.AddForeignKey(
                name: "FK_UserInterfaceKeys_Clinics_ClinicId",
                table: "UserInterfaceKeys",
                column: "ClinicId",
                principalTable: "Clinics",
                principalColumn: "ClinicId",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
