/*
 * Migration whose Up builds four tables that hang off MedicalOperations, with their foreign keys
 * and indexes, and whose Down drops them again. The type table is created first and dropped last
 * because the procedure table references it; the other tables depend only on tables outside this
 * migration. The DbContext and Migration attributes bind it to HealthyPlusContext. They also give
 * it the id under which EF Core orders it among the migrations and records it as applied.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <summary>
    /// Creates the cosmetic section tables of a medical operation (MP_CosmeticProcedureTypes,
    /// MP_CosmeticProcedures, MP_CosmeticProcedureFollowups, MP_Lasers) in the form they had
    /// before later migrations changed them.
    /// </summary>
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250405012500_RefactorMedicalOperationTables")]
    public partial class RefactorMedicalOperationTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Per-clinic lookup of procedure types; created first because MP_CosmeticProcedures
            // points at it.
            migrationBuilder.CreateTable(
                name: "MP_CosmeticProcedureTypes",
                columns: table => new
                {
                    MP_CosmeticProcedureTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Color = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Icon = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // Every table in this migration is keyed by an identity that starts at 1 and
                    // grows by 1.
                    table.PrimaryKey("PK_MP_CosmeticProcedureTypes", x => x.MP_CosmeticProcedureTypeId);
                    // With Restrict on the clinic key, a clinic cannot be deleted while it still
                    // has procedure types.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedureTypes_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // Types are the only table here whose creator is a foreign key: CreatedId is
                    // nvarchar(450) and must name a DoctorUsers row. The other three tables store
                    // CreatedId as nvarchar(max) next to CreatedByType, with no key, so the
                    // database does not check which user it names.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedureTypes_DoctorUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "DoctorUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is nullable, so a type that was never edited leaves this key
                    // unchecked. Once set, it must also name a doctor user.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedureTypes_DoctorUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "DoctorUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Earlier form: the classification is the plain int ClassificationId, and there is no
            // Date column. ThirdPartyDoctor2 replaces ClassificationId with
            // MP_CosmeticProcedureClassificationId and adds Date. The key to MedicalOperations is
            // Restrict here; AddFollowUpInfertilityModule turns it into Cascade.
            migrationBuilder.CreateTable(
                name: "MP_CosmeticProcedures",
                columns: table => new
                {
                    MP_CosmeticProcedureId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    MP_CosmeticProcedureTypeId = table.Column<int>(type: "int", nullable: false),
                    ClassificationId = table.Column<int>(type: "int", nullable: false),
                    Site = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Number = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Indecation = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Depeth = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Energy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Cartrage = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Shots = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Spacing = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DualTime = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Stack = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedByType = table.Column<int>(type: "int", nullable: true),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Each procedure row holds free-text settings and belongs to one medical
                    // operation, one type, one clinic and one branch, all required. Code and
                    // ClinicId together are unique, through an index created further down.
                    table.PrimaryKey("PK_MP_CosmeticProcedures", x => x.MP_CosmeticProcedureId);
                    // The branch key is required and Restrict, so a branch that has procedure rows
                    // cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedures_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // The clinic key is Restrict, as on the type table, so a clinic that has
                    // procedure rows cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedures_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict keeps a type from being deleted while any procedure still uses it.
                    // That is why the type table must exist first and must outlast this one on
                    // rollback.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedures_MP_CosmeticProcedureTypes_MP_CosmeticProcedureTypeId",
                        column: x => x.MP_CosmeticProcedureTypeId,
                        principalTable: "MP_CosmeticProcedureTypes",
                        principalColumn: "MP_CosmeticProcedureTypeId",
                        onDelete: ReferentialAction.Restrict);
                    // Under this Restrict key, procedure rows must be removed before the medical
                    // operation they belong to can be deleted.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedures_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Restrict);
                });

            // The key to MedicalOperations is Cascade here; AddFollowUpInfertilityModule turns it
            // into Restrict.
            migrationBuilder.CreateTable(
                name: "MP_CosmeticProcedureFollowups",
                columns: table => new
                {
                    MP_CosmeticProcedureFollowupId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    Date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Procedure = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Material = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Tools = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedByType = table.Column<int>(type: "int", nullable: true),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Follow-up rows store a required Date and free-text fields per medical
                    // operation. Unlike the other three tables, they reference no type or device.
                    table.PrimaryKey("PK_MP_CosmeticProcedureFollowups", x => x.MP_CosmeticProcedureFollowupId);
                    // All three keys of this table cascade, so deleting a branch deletes its
                    // follow-up rows instead of being blocked.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedureFollowups_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a clinic likewise removes its follow-up rows, while the clinic keys
                    // of the other three tables block that delete.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedureFollowups_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a medical operation removes its follow-ups with it, whereas its
                    // procedure and laser rows would block the delete.
                    table.ForeignKey(
                        name: "FK_MP_CosmeticProcedureFollowups_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Earlier form: no Notes column, which AddMP_LaserNotes adds.
            migrationBuilder.CreateTable(
                name: "MP_Lasers",
                columns: table => new
                {
                    MP_LaserId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    Date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Fluence = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PulseDuration = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NumberOfPulses = table.Column<int>(type: "int", nullable: false),
                    Area = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Power = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SpotSize = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Cooling = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Indication = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedByType = table.Column<int>(type: "int", nullable: true),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Laser rows record one session per medical operation and device.
                    // NumberOfPulses is the only required setting and the only numeric one; every
                    // other setting is nullable text.
                    table.PrimaryKey("PK_MP_Lasers", x => x.MP_LaserId);
                    // The branch and clinic keys restrict, as on the procedure table.
                    table.ForeignKey(
                        name: "FK_MP_Lasers_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MP_Lasers_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // A device cannot be deleted while any laser session names it. Since DeviceId
                    // is required, every session must name an existing device.
                    table.ForeignKey(
                        name: "FK_MP_Lasers_Devices_DeviceId",
                        column: x => x.DeviceId,
                        principalTable: "Devices",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Restrict);
                    // Laser rows, like procedure rows, block deleting their medical operation.
                    table.ForeignKey(
                        name: "FK_MP_Lasers_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Each foreign key column of every table gets its own index. It serves lookups by that
            // column and the checks triggered when the referenced row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedureFollowups_ClinicBranchId",
                table: "MP_CosmeticProcedureFollowups",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedureFollowups_ClinicId",
                table: "MP_CosmeticProcedureFollowups",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedureFollowups_MedicalOperationId",
                table: "MP_CosmeticProcedureFollowups",
                column: "MedicalOperationId");

            // Branch indexes exist on all three branch-scoped tables created here, for per-branch
            // listings and the key checks.
            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedures_ClinicBranchId",
                table: "MP_CosmeticProcedures",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedures_ClinicId",
                table: "MP_CosmeticProcedures",
                column: "ClinicId");

            // Procedure codes are unique within a clinic: two clinics may each have Code 1, but
            // one clinic cannot hold Code 1 twice.
            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedures_Code_ClinicId",
                table: "MP_CosmeticProcedures",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedures_MedicalOperationId",
                table: "MP_CosmeticProcedures",
                column: "MedicalOperationId");

            // Indexes the type key, so finding a type's procedures, and the Restrict check when a
            // type is deleted, need no scan.
            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedures_MP_CosmeticProcedureTypeId",
                table: "MP_CosmeticProcedures",
                column: "MP_CosmeticProcedureTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedureTypes_ClinicId",
                table: "MP_CosmeticProcedureTypes",
                column: "ClinicId");

            // Only the type table indexes CreatedId and ModifiedId, since only there are they
            // nvarchar(450). SQL Server cannot use an nvarchar(max) column as an index key.
            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedureTypes_CreatedId",
                table: "MP_CosmeticProcedureTypes",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_CosmeticProcedureTypes_ModifiedId",
                table: "MP_CosmeticProcedureTypes",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_Lasers_ClinicBranchId",
                table: "MP_Lasers",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_Lasers_ClinicId",
                table: "MP_Lasers",
                column: "ClinicId");

            // Laser codes follow the same per-clinic uniqueness as procedure codes.
            migrationBuilder.CreateIndex(
                name: "IX_MP_Lasers_Code_ClinicId",
                table: "MP_Lasers",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // The device index serves the Restrict check when a device is deleted and lookups of a
            // device's sessions.
            migrationBuilder.CreateIndex(
                name: "IX_MP_Lasers_DeviceId",
                table: "MP_Lasers",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_Lasers_MedicalOperationId",
                table: "MP_Lasers",
                column: "MedicalOperationId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // MP_CosmeticProcedures goes before MP_CosmeticProcedureTypes, which it references.
            migrationBuilder.DropTable(
                name: "MP_CosmeticProcedureFollowups");

            // Dropping a table also drops its own keys and indexes, so no index or foreign key
            // needs a separate drop step.
            migrationBuilder.DropTable(
                name: "MP_CosmeticProcedures");

            // The laser table references only tables outside this migration, so its place in the
            // drop order does not matter.
            migrationBuilder.DropTable(
                name: "MP_Lasers");

            // Dropped last, once no remaining table in this migration references it.
            migrationBuilder.DropTable(
                name: "MP_CosmeticProcedureTypes");
        }
    }
}
