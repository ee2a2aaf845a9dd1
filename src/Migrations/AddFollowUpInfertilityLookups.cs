/*
 * Schema migration that adds three per-clinic lookup tables for follow-up infertility visits and
 * the device daily log and attachment tables, then links the visits table to two of the lookups.
 * Up creates each table with its primary key and foreign keys, then adds the indexes, and only
 * then wires MP_FollowUpInfertilityVisits to the new lookups, because a foreign key needs its
 * principal table to exist. Down works backwards: it removes the visit foreign keys first so the
 * lookup tables can be dropped, drops dependents before principals, and ends with the two visit
 * indexes. EF Core records the migration id in its history table after Up runs and removes it
 * after Down.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260608222356_AddFollowUpInfertilityLookups")]
    public partial class AddFollowUpInfertilityLookups : Migration
    {
        /// <summary>
        /// The inverse of Down. DeviceDailyLogs and DeviceDailyLogAttachments take the shape that
        /// AddDeviceDailyLogTables gives them, so its guarded create finds them and does nothing.
        /// MP_FollowUpInfertilityVisits must already hold the OperationId and TransferTypeId
        /// columns; only their indexes and foreign keys are added here.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Operations lookup: an identity key that starts at 1 and steps by 1, a display Name,
            // a Code and the owning ClinicId, plus audit columns. Only the modified pair may be
            // null, so every new row needs a creator id and a creation time. The audit user ids
            // here are plain nvarchar(max) text with no link to ClinicUsers.
            migrationBuilder.CreateTable(
                name: "MP_FollowUpInfertilityOperations",
                columns: table => new
                {
                    MP_FollowUpInfertilityOperationId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MP_FollowUpInfertilityOperations", x => x.MP_FollowUpInfertilityOperationId);
                    // With Restrict, deleting a clinic that still owns any operation row fails
                    // rather than cascading into this lookup.
                    table.ForeignKey(
                        name: "FK_MP_FollowUpInfertilityOperations_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Techniques lookup, with the same columns, key and clinic rules as the operations
            // table. No visit column is pointed at this table anywhere in this migration.
            migrationBuilder.CreateTable(
                name: "MP_FollowUpInfertilityTechniques",
                columns: table => new
                {
                    MP_FollowUpInfertilityTechniqueId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MP_FollowUpInfertilityTechniques", x => x.MP_FollowUpInfertilityTechniqueId);
                    table.ForeignKey(
                        name: "FK_MP_FollowUpInfertilityTechniques_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Transfer types lookup, same shape again. Its key is the principal for the visits'
            // TransferTypeId foreign key added at the end of Up, so the table must exist before
            // that call.
            migrationBuilder.CreateTable(
                name: "MP_FollowUpInfertilityTransferTypes",
                columns: table => new
                {
                    MP_FollowUpInfertilityTransferTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MP_FollowUpInfertilityTransferTypes", x => x.MP_FollowUpInfertilityTransferTypeId);
                    table.ForeignKey(
                        name: "FK_MP_FollowUpInfertilityTransferTypes_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                });

            // As AddDeviceDailyLogTables defines it: LogDate is a date, the flags and ids carry
            // defaults, and only the two unique indexes are created.
            migrationBuilder.CreateTable(
                name: "DeviceDailyLogs",
                columns: table => new
                {
                    DeviceDailyLogId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DeviceId = table.Column<int>(type: "int", nullable: false),
                    LogDate = table.Column<DateTime>(type: "date", nullable: false),
                    OpeningReading = table.Column<long>(type: "bigint", nullable: true),
                    OpeningEnteredAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    OpeningIsLate = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    OpeningIsInferred = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    OpeningNotes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ClosingReading = table.Column<long>(type: "bigint", nullable: true),
                    ClosingEnteredAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClosingNotes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ActualPulses = table.Column<int>(type: "int", nullable: true),
                    RegisteredPulses = table.Column<int>(type: "int", nullable: true),
                    Variance = table.Column<int>(type: "int", nullable: true),
                    VarianceTypeId = table.Column<int>(type: "int", nullable: false, defaultValue: 0),
                    StatusId = table.Column<int>(type: "int", nullable: false, defaultValue: 1),
                    ResolutionReasonId = table.Column<int>(type: "int", nullable: true),
                    ResolutionNotes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ResolvedById = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ResolvedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    AcceptedWithoutPhoto = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceDailyLogs", x => x.DeviceDailyLogId);
                    // Every log belongs to one clinic and one device. With Restrict, neither the
                    // clinic nor the device can be deleted while any log still references it.
                    table.ForeignKey(
                        name: "FK_DeviceDailyLogs_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DeviceDailyLogs_Devices_DeviceId",
                        column: x => x.DeviceId,
                        principalTable: "Devices",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Restrict);
                    // CreatedId is non-null, so each log must name an existing ClinicUsers row;
                    // ModifiedId is nullable and is only checked when set. Both are nvarchar(450)
                    // rather than max because SQL Server cannot use an nvarchar(max) column in a
                    // foreign key.
                    table.ForeignKey(
                        name: "FK_DeviceDailyLogs_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DeviceDailyLogs_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Created after DeviceDailyLogs because its foreign key names that table as principal.
            // ReadingTypeId is required, while the storage provider, path, backup path, name and
            // size are all nullable, so a row can exist with no file details filled in.
            migrationBuilder.CreateTable(
                name: "DeviceDailyLogAttachments",
                columns: table => new
                {
                    DeviceDailyLogAttachmentId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DeviceDailyLogId = table.Column<int>(type: "int", nullable: false),
                    ReadingTypeId = table.Column<int>(type: "int", nullable: false),
                    FileStorageProviderId = table.Column<int>(type: "int", nullable: true),
                    Path = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    BackupPath = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    FileSize = table.Column<long>(type: "bigint", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceDailyLogAttachments", x => x.DeviceDailyLogAttachmentId);
                    // With Restrict, a daily log cannot be deleted while any attachment row points
                    // at it; its attachments have to be removed first.
                    table.ForeignKey(
                        name: "FK_DeviceDailyLogAttachments_DeviceDailyLogs_DeviceDailyLogId",
                        column: x => x.DeviceDailyLogId,
                        principalTable: "DeviceDailyLogs",
                        principalColumn: "DeviceDailyLogId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DeviceDailyLogAttachments_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // Same user links as on DeviceDailyLogs: the creator is required and must
                    // exist in ClinicUsers, the modifier is optional.
                    table.ForeignKey(
                        name: "FK_DeviceDailyLogAttachments_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_DeviceDailyLogAttachments_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // A plain, non-unique index on ClinicId for each lookup, so one clinic can own many
            // rows. It serves per-clinic filtering and the check SQL Server makes against this
            // table when a clinic delete is attempted.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityOperations_ClinicId",
                table: "MP_FollowUpInfertilityOperations",
                column: "ClinicId");

            // Code is unique within a clinic, not across clinics. Clinic 3 may hold Code 1 and
            // clinic 4 may also hold Code 1, but a second Code 1 row for clinic 3 is rejected on
            // insert or update.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityOperations_Code_ClinicId",
                table: "MP_FollowUpInfertilityOperations",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // The techniques and transfer types tables get the same pair of indexes: ClinicId
            // alone, then the unique Code and ClinicId pair.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityTechniques_ClinicId",
                table: "MP_FollowUpInfertilityTechniques",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityTechniques_Code_ClinicId",
                table: "MP_FollowUpInfertilityTechniques",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityTransferTypes_ClinicId",
                table: "MP_FollowUpInfertilityTransferTypes",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityTransferTypes_Code_ClinicId",
                table: "MP_FollowUpInfertilityTransferTypes",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // Log codes follow the same per-clinic uniqueness rule as the lookup codes.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceDailyLogs_Code_ClinicId",
                table: "DeviceDailyLogs",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // At most one log per device, day and clinic. Because LogDate is a date column with no
            // time part, two entries for device 7 at different times on the same day store the
            // same LogDate, and the second insert fails.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceDailyLogs_DeviceId_LogDate_ClinicId",
                table: "DeviceDailyLogs",
                columns: new[] { "DeviceId", "LogDate", "ClinicId" },
                unique: true);

            // Attachment codes are also unique per clinic; apart from the primary key, this is the
            // only index the attachments table gets here.
            migrationBuilder.CreateIndex(
                name: "IX_DeviceDailyLogAttachments_Code_ClinicId",
                table: "DeviceDailyLogAttachments",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // Indexes the visit columns that are about to receive foreign keys, so filtering
            // visits by operation or transfer type, and the check SQL Server runs when a lookup
            // row is deleted, need not scan the whole visits table.
            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityVisits_OperationId",
                table: "MP_FollowUpInfertilityVisits",
                column: "OperationId");

            migrationBuilder.CreateIndex(
                name: "IX_MP_FollowUpInfertilityVisits_TransferTypeId",
                table: "MP_FollowUpInfertilityVisits",
                column: "TransferTypeId");

            // Restrict: a lookup row that a visit still points at cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_MP_FollowUpInfertilityOperations_OperationId",
                table: "MP_FollowUpInfertilityVisits",
                column: "OperationId",
                principalTable: "MP_FollowUpInfertilityOperations",
                principalColumn: "MP_FollowUpInfertilityOperationId",
                onDelete: ReferentialAction.Restrict);

            // Adding a foreign key checks the visit rows already present. A non-null
            // TransferTypeId such as 4 with no matching row in the new, empty transfer types table
            // makes this step fail, so such values must be cleared or backed by lookup rows first.
            // The same applies to OperationId in the call above.
            migrationBuilder.AddForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_MP_FollowUpInfertilityTransferTypes_TransferTypeId",
                table: "MP_FollowUpInfertilityVisits",
                column: "TransferTypeId",
                principalTable: "MP_FollowUpInfertilityTransferTypes",
                principalColumn: "MP_FollowUpInfertilityTransferTypeId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The visit foreign keys go first, because SQL Server refuses to drop a table that a
            // foreign key still references. While these exist, neither the operations table nor
            // the transfer types table could be dropped.
            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_MP_FollowUpInfertilityOperations_OperationId",
                table: "MP_FollowUpInfertilityVisits");

            migrationBuilder.DropForeignKey(
                name: "FK_MP_FollowUpInfertilityVisits_MP_FollowUpInfertilityTransferTypes_TransferTypeId",
                table: "MP_FollowUpInfertilityVisits");

            // Attachments are dropped before DeviceDailyLogs because each attachment references
            // its log. Dropping a table also drops its own indexes and foreign keys, so the lookup
            // and log indexes need no DropIndex calls of their own.
            migrationBuilder.DropTable(
                name: "DeviceDailyLogAttachments");

            // Can be dropped here only because the visit foreign key that pointed at it was
            // removed at the start of Down.
            migrationBuilder.DropTable(
                name: "MP_FollowUpInfertilityOperations");

            // Nothing references the techniques table, so its place in this order does not matter.
            migrationBuilder.DropTable(
                name: "MP_FollowUpInfertilityTechniques");

            migrationBuilder.DropTable(
                name: "MP_FollowUpInfertilityTransferTypes");

            // Can go now that its only dependent, DeviceDailyLogAttachments, has been dropped.
            migrationBuilder.DropTable(
                name: "DeviceDailyLogs");

            // The visits table itself stays, so its two indexes must be removed explicitly. The
            // OperationId and TransferTypeId columns are left in place, since Up never created
            // them.
            migrationBuilder.DropIndex(
                name: "IX_MP_FollowUpInfertilityVisits_OperationId",
                table: "MP_FollowUpInfertilityVisits");

            migrationBuilder.DropIndex(
                name: "IX_MP_FollowUpInfertilityVisits_TransferTypeId",
                table: "MP_FollowUpInfertilityVisits");
        }
    }
}
