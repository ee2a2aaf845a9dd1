/*
 * An EF Core migration that renames the MedicineAlternative table to MedicineAlternatives and adds
 * a required Title text column to Medicines. Up drops the table's foreign key and primary key,
 * renames the table and its index, adds the column, then re-creates both keys under names built
 * from the new table name. Down undoes each step in the same pattern, dropping Title instead of
 * adding it and restoring the old names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240427223636_MedicineTables2")]
    public partial class MedicineTables2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_MedicineAlternative_Medicines_MedicineId",
                table: "MedicineAlternative");

            // Dropping and re-adding the primary key is how its name moves from
            // PK_MedicineAlternative to PK_MedicineAlternatives, and the key column stays
            // MedicineAlternativeId.
            migrationBuilder.DropPrimaryKey(
                name: "PK_MedicineAlternative",
                table: "MedicineAlternative");

            migrationBuilder.RenameTable(
                name: "MedicineAlternative",
                newName: "MedicineAlternatives");

            // The index is addressed on the new table name, so this must run after RenameTable,
            // and only the index's name changes.
            migrationBuilder.RenameIndex(
                name: "IX_MedicineAlternative_MedicineId",
                table: "MedicineAlternatives",
                newName: "IX_MedicineAlternatives_MedicineId");

            // Existing Medicines rows receive an empty string, which lets a non-nullable column be
            // added to a table that already holds data.
            migrationBuilder.AddColumn<string>(
                name: "Title",
                table: "Medicines",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddPrimaryKey(
                name: "PK_MedicineAlternatives",
                table: "MedicineAlternatives",
                column: "MedicineAlternativeId");

            // Restrict blocks deleting a Medicines row while any alternative still references it.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicineAlternatives_Medicines_MedicineId",
                table: "MedicineAlternatives",
                column: "MedicineId",
                principalTable: "Medicines",
                principalColumn: "MedicineId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_MedicineAlternatives_Medicines_MedicineId",
                table: "MedicineAlternatives");

            migrationBuilder.DropPrimaryKey(
                name: "PK_MedicineAlternatives",
                table: "MedicineAlternatives");

            migrationBuilder.DropColumn(
                name: "Title",
                table: "Medicines");

            migrationBuilder.RenameTable(
                name: "MedicineAlternatives",
                newName: "MedicineAlternative");

            // Here the index is addressed on MedicineAlternative because RenameTable has already
            // restored the old table name.
            migrationBuilder.RenameIndex(
                name: "IX_MedicineAlternatives_MedicineId",
                table: "MedicineAlternative",
                newName: "IX_MedicineAlternative_MedicineId");

            migrationBuilder.AddPrimaryKey(
                name: "PK_MedicineAlternative",
                table: "MedicineAlternative",
                column: "MedicineAlternativeId");

            migrationBuilder.AddForeignKey(
                name: "FK_MedicineAlternative_Medicines_MedicineId",
                table: "MedicineAlternative",
                column: "MedicineId",
                principalTable: "Medicines",
                principalColumn: "MedicineId",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
