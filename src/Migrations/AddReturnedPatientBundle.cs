using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public class AddReturnedPatientBundle : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ClinicLockerId and ClinicMoneyTransactionId are non-nullable, so every return must
            // name a cash drawer and a transaction.
            migrationBuilder.CreateTable(
                name: "ReturnedPatientBundles",
                columns: table => new
                {
                    ReturnedPatientBundleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    PatientBundleId = table.Column<int>(type: "int", nullable: false),
                    ReturnDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    DiscountAmount = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ClinicLockerId = table.Column<int>(type: "int", nullable: false),
                    ClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ReturnedPatientBundles", x => x.ReturnedPatientBundleId);
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicLockers_ClinicLockerId",
                        column: x => x.ClinicLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicMoneyTransactions_ClinicMoneyTransactionId",
                        column: x => x.ClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting the creating user cascades and removes their returned-bundle rows,
                    // unlike ModifiedId, which has no delete action set.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    // Deleting a clinic cascades to its returned bundles. The locker, money
                    // transaction and bundle keys use Restrict, so those rows cannot be deleted
                    // while a return references them.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // PatientBundleId has a plain, non-unique index, so the schema allows more
                    // than one return record for the same bundle.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_PatientBundles_PatientBundleId",
                        column: x => x.PatientBundleId,
                        principalTable: "PatientBundles",
                        principalColumn: "PatientBundleId",
                        onDelete: ReferentialAction.Restrict);
                });

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_ClinicId",
                table: "ReturnedPatientBundles",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_ClinicLockerId",
                table: "ReturnedPatientBundles",
                column: "ClinicLockerId");

            // Unique: one money transaction can back at most one returned bundle, so a second
            // return reusing the same transaction is rejected.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_ClinicMoneyTransactionId",
                table: "ReturnedPatientBundles",
                column: "ClinicMoneyTransactionId",
                unique: true);

            // Code is unique per clinic, not globally; two clinics may each hold code 1, but one
            // clinic cannot hold code 1 twice.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_Code_ClinicId",
                table: "ReturnedPatientBundles",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_CreatedId",
                table: "ReturnedPatientBundles",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_ModifiedId",
                table: "ReturnedPatientBundles",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_PatientBundleId",
                table: "ReturnedPatientBundles",
                column: "PatientBundleId");

            // Each insert is guarded by IF NOT EXISTS, so running Up again or against a database
            // that already has some of these pairs adds no duplicate rows for part type 95.
            migrationBuilder.Sql(@"
IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95 AND PermissionTypeId = 1
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (95, 1)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95 AND PermissionTypeId = 2
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (95, 2)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95 AND PermissionTypeId = 3
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (95, 3)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95 AND PermissionTypeId = 12
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (95, 12)
END

IF NOT EXISTS (
    SELECT 1
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95 AND PermissionTypeId = 20
)
BEGIN
    INSERT INTO PartTypePermissionTypes (PartTypeId, PermissionTypeId)
    VALUES (95, 20)
END
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Users' permission rows are deleted before the part type's permission rows because
            // they reference them by PartTypePermissionTypeId; reversing the order would leave
            // those references pointing at removed rows or fail on a foreign key.
            migrationBuilder.Sql(@"
DELETE FROM ClinicUserPermissions
WHERE PartTypePermissionTypeId IN (
    SELECT PartTypePermissionTypeId
    FROM PartTypePermissionTypes
    WHERE PartTypeId = 95
);

DELETE FROM PartTypePermissionTypes
WHERE PartTypeId = 95
");

            // The table is dropped after the permission cleanup; Down removes every row for part
            // type 95, including any pairs that existed before Up ran.
            migrationBuilder.DropTable(
                name: "ReturnedPatientBundles");
        }
    }
}
