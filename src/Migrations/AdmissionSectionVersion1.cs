/*
 * Up creates two tables with the same shape, one for admission sheets and one for internal sheets
 * of a medical operation, and then indexes every foreign key column in them. Each row has an
 * identity key, a required link to a medical operation, a required creating user, an optional
 * modifying user and the matching dates. The tables must exist before their indexes are built.
 * Down drops both tables, which also removes their keys and indexes.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

/// <inheritdoc />
public partial class AdmissionSectionVersion1 : Migration
{
    /// <summary>
    /// Creates the admission and internal sheet tables of a medical operation. Neither is in the
    /// model any more, so they are defined in their plainest form from what later migrations show
    /// of them: the MedicalOperationId key with Cascade (re-keyed by
    /// 20241129172256_MedicalOperationTypeTable) and the CreatedId/ModifiedId keys to DoctorUsers
    /// as 20240825220806_VitalSignSheetVesion1's Down restores them.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The identity annotation "1, 1" makes SQL Server start at 1 and step by 1, so the first
        // three sheets get ids 1, 2 and 3.
        migrationBuilder.CreateTable(
            name: "MedicalOperationAdmissionSheets",
            columns: table => new
            {
                MedicalOperationAdmissionSheetId = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_MedicalOperationAdmissionSheets", x => x.MedicalOperationAdmissionSheetId);
                // CreatedId is required and cascades, so deleting a DoctorUsers row also deletes
                // every admission sheet that user created.
                table.ForeignKey(
                    name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_CreatedId",
                    column: x => x.CreatedId,
                    principalTable: "DoctorUsers",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // No onDelete is given, so EF Core uses NoAction. Deleting a doctor still named as
                // the modifier then fails until those rows change. Rows with a null ModifiedId are
                // not checked. SQL Server rejects a table that two cascading keys reach from the
                // same principal table, so only CreatedId cascades.
                table.ForeignKey(
                    name: "FK_MedicalOperationAdmissionSheets_DoctorUsers_ModifiedId",
                    column: x => x.ModifiedId,
                    principalTable: "DoctorUsers",
                    principalColumn: "Id");
                // Deleting a medical operation removes its admission sheets through this cascade.
                // The key is not unique, so one operation may own several sheets.
                table.ForeignKey(
                    name: "FK_MedicalOperationAdmissionSheets_MedicalOperations_MedicalOperationId",
                    column: x => x.MedicalOperationId,
                    principalTable: "MedicalOperations",
                    principalColumn: "MedicalOperationId",
                    onDelete: ReferentialAction.Cascade);
            });

        // The internal sheets table has the same columns, keys and delete rules as the admission
        // table. It keeps its own identity counter, so ids in the two tables are independent.
        migrationBuilder.CreateTable(
            name: "MedicalOperationInternalSheets",
            columns: table => new
            {
                MedicalOperationInternalSheetId = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_MedicalOperationInternalSheets", x => x.MedicalOperationInternalSheetId);
                table.ForeignKey(
                    name: "FK_MedicalOperationInternalSheets_DoctorUsers_CreatedId",
                    column: x => x.CreatedId,
                    principalTable: "DoctorUsers",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                table.ForeignKey(
                    name: "FK_MedicalOperationInternalSheets_DoctorUsers_ModifiedId",
                    column: x => x.ModifiedId,
                    principalTable: "DoctorUsers",
                    principalColumn: "Id");
                table.ForeignKey(
                    name: "FK_MedicalOperationInternalSheets_MedicalOperations_MedicalOperationId",
                    column: x => x.MedicalOperationId,
                    principalTable: "MedicalOperations",
                    principalColumn: "MedicalOperationId",
                    onDelete: ReferentialAction.Cascade);
            });

        // SQL Server does not index foreign key columns by itself. This index and the five after
        // it let lookups by user and cascade deletes find matching rows without scanning the
        // table.
        migrationBuilder.CreateIndex(
            name: "IX_MedicalOperationAdmissionSheets_CreatedId",
            table: "MedicalOperationAdmissionSheets",
            column: "CreatedId");

        // The index is not unique, so several admission sheets may point at the same operation.
        migrationBuilder.CreateIndex(
            name: "IX_MedicalOperationAdmissionSheets_MedicalOperationId",
            table: "MedicalOperationAdmissionSheets",
            column: "MedicalOperationId");

        migrationBuilder.CreateIndex(
            name: "IX_MedicalOperationAdmissionSheets_ModifiedId",
            table: "MedicalOperationAdmissionSheets",
            column: "ModifiedId");

        migrationBuilder.CreateIndex(
            name: "IX_MedicalOperationInternalSheets_CreatedId",
            table: "MedicalOperationInternalSheets",
            column: "CreatedId");

        // Like the admission index, this allows many internal sheets per operation.
        migrationBuilder.CreateIndex(
            name: "IX_MedicalOperationInternalSheets_MedicalOperationId",
            table: "MedicalOperationInternalSheets",
            column: "MedicalOperationId");

        migrationBuilder.CreateIndex(
            name: "IX_MedicalOperationInternalSheets_ModifiedId",
            table: "MedicalOperationInternalSheets",
            column: "ModifiedId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping a table also drops its indexes and foreign keys, so Down needs no DropIndex or
        // DropForeignKey calls.
        migrationBuilder.DropTable(
            name: "MedicalOperationAdmissionSheets");

        // Neither table references the other, so the two drops can run in either order.
        migrationBuilder.DropTable(
            name: "MedicalOperationInternalSheets");
    }
}
