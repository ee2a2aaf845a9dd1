/*
 * Creates the OperationRecordScheduledMessages table, whose rows hold a mobile number and message
 * body with a post type, a scheduled UTC send time and a status, plus a nullable UTC sent time and
 * last error. Each row links through foreign keys to an operation record, a patient, a clinic, a
 * clinic branch, and the clinic users who created and last modified it. Those links use different
 * delete rules: cascade, restrict or the default. Every foreign-key column then gets its own
 * non-unique index.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260523155824_AddOperationRecordScheduledMessages")]
    public partial class AddOperationRecordScheduledMessages : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity annotation makes SQL Server generate the key, starting at 1 and
            // stepping by 1. CreatedId and ModifiedId are nvarchar(450) rather than max because
            // they must match ClinicUsers.Id and be indexable within SQL Server's index key size
            // limit.
            migrationBuilder.CreateTable(
                name: "OperationRecordScheduledMessages",
                columns: table => new
                {
                    OperationRecordScheduledMessageId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationRecordId = table.Column<int>(type: "int", nullable: false),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    Mobile = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    MessageBody = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    PostType = table.Column<int>(type: "int", nullable: false),
                    ScheduledSendAtUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Status = table.Column<int>(type: "int", nullable: false),
                    SentAtUtc = table.Column<DateTime>(type: "datetime2", nullable: true),
                    LastError = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key sits on the identity column, so each row gets a unique key
                    // without the application supplying one.
                    table.PrimaryKey("PK_OperationRecordScheduledMessages", x => x.OperationRecordScheduledMessageId);
                    // Deleting a clinic branch cascades and deletes every scheduled message that
                    // points to it.
                    table.ForeignKey(
                        name: "FK_OperationRecordScheduledMessages_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    // CreatedId is non-nullable, so every row needs a creator, and deleting that
                    // clinic user cascades to the rows they created.
                    table.ForeignKey(
                        name: "FK_OperationRecordScheduledMessages_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete is given, so EF Core uses NoAction: a clinic user still named as
                    // modifier can't be deleted until ModifiedId is cleared or changed.
                    table.ForeignKey(
                        name: "FK_OperationRecordScheduledMessages_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    // Deleting a clinic cascades and deletes its scheduled messages as well.
                    table.ForeignKey(
                        name: "FK_OperationRecordScheduledMessages_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict blocks deleting an operation record while scheduled messages still
                    // reference it, so those messages must be removed first.
                    table.ForeignKey(
                        name: "FK_OperationRecordScheduledMessages_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict applies here too: a patient with scheduled messages can't be
                    // deleted until those rows are gone.
                    table.ForeignKey(
                        name: "FK_OperationRecordScheduledMessages_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId",
                        onDelete: ReferentialAction.Restrict);
                });

            // SQL Server doesn't index foreign-key columns on its own, so each one gets an index
            // here to support joins and filtering on it, and the checks run when a referenced row
            // is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordScheduledMessages_ClinicBranchId",
                table: "OperationRecordScheduledMessages",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordScheduledMessages_ClinicId",
                table: "OperationRecordScheduledMessages",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordScheduledMessages_CreatedId",
                table: "OperationRecordScheduledMessages",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordScheduledMessages_ModifiedId",
                table: "OperationRecordScheduledMessages",
                column: "ModifiedId");

            // Finding every message queued for one operration record, and the Restrict check on
            // deleting that record, both search this column.
            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordScheduledMessages_OperationRecordId",
                table: "OperationRecordScheduledMessages",
                column: "OperationRecordId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordScheduledMessages_PatientId",
                table: "OperationRecordScheduledMessages",
                column: "PatientId");
        }
    }
}
