/*
 * Moves the Surnames lookup away from manager-owned names in two languages. It becomes a
 * per-clinic list with a single name and a numeric code. The migration also replaces the free Text
 * of companies and occupations with a required Name, lets patients reference a company and an
 * occupation, and adds a table that ties float amounts to bundle item transfers and operation
 * records. Up runs in dependency order: old foreign keys and columns go first, then the new
 * columns and the table, then indexes, with foreign keys near the end. Down undoes these steps in
 * roughly reverse order, but data dropped on either side comes back empty or NULL.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240626000000_UpdataSurname")]
    public partial class UpdataSurname : Migration
    {
        /// <summary>
        /// Makes surnames per-clinic lookups kept by clinic users (Name, Code, ClinicId instead of
        /// NameEn/NameAr kept by managers), gives companies and occupations a required Name in place
        /// of Text, links patients to a company and an occupation, and creates
        /// PatientBundleItemTransferConsuming. That table is created under its first, singular name
        /// with the key, indexes and foreign keys that
        /// 20240627023009_PatientBundleItemTransferConsumingTables2 drops and renames.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both audit keys to Mangers must be gone before the same CreatedId and ModifiedId
            // columns are pointed at ClinicUsers further down; otherwise each value would have to
            // exist in both tables at once.
            migrationBuilder.DropForeignKey(
                name: "FK_Surnames_Mangers_CreatedId",
                table: "Surnames");

            migrationBuilder.DropForeignKey(
                name: "FK_Surnames_Mangers_ModifiedId",
                table: "Surnames");

            // Dropping Text discards the stored company and occupation text; the Name columns
            // below start empty.
            migrationBuilder.DropColumn(
                name: "Text",
                table: "Companies");

            migrationBuilder.DropColumn(
                name: "Text",
                table: "Occupations");

            // Only the NameEn values survive, as the new Name; every Arabic name is discarded
            // here.
            migrationBuilder.DropColumn(
                name: "NameAr",
                table: "Surnames");

            // Renaming rather than dropping and re-adding keeps the existing NameEn values in
            // place, so surname text needs no copy step.
            migrationBuilder.RenameColumn(
                name: "NameEn",
                table: "Surnames",
                newName: "Name");

            // Existing companies get an empty string as Name because the column is non-null and
            // rows already present need a value; the Occupations column below works the same way.
            migrationBuilder.AddColumn<string>(
                name: "Name",
                table: "Companies",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            migrationBuilder.AddColumn<string>(
                name: "Name",
                table: "Occupations",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            // Nullable, so every existing patient starts with no company and no occupation;
            // nothing here fills these columns in.
            migrationBuilder.AddColumn<int>(
                name: "CompanyId",
                table: "Patients",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "OccupationId",
                table: "Patients",
                type: "int",
                nullable: true);

            // Existing surnames get Code 0 and ClinicId 0; they must be given a real clinic and
            // distinct codes before the foreign key and the unique index below can be created.
            migrationBuilder.AddColumn<int>(
                name: "ClinicId",
                table: "Surnames",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Code is a plain int, not an identity, so each new surname needs a code assigned
            // before insert that is free within its clinic.
            migrationBuilder.AddColumn<int>(
                name: "Code",
                table: "Surnames",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Each row links a PatientBundleItemTransfers row to an OperationRecords row with a
            // float Consuming amount, plus clinic, branch and audit columns; ModifiedId and
            // ModifiedDate are nullable, so an unedited row keeps both NULL.
            migrationBuilder.CreateTable(
                name: "PatientBundleItemTransferConsuming",
                columns: table => new
                {
                    PatientBundleItemTransferConsumingId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientBundleItemTransferId = table.Column<int>(type: "int", nullable: false),
                    Consuming = table.Column<double>(type: "float", nullable: false),
                    OperationRecordId = table.Column<int>(type: "int", nullable: false),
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
                    // The identity annotation "1, 1" makes SQL Server assign ids starting at 1 and
                    // rising by 1, so inserts must not supply this key.
                    table.PrimaryKey("PK_PatientBundleItemTransferConsuming", x => x.PatientBundleItemTransferConsumingId);
                    // Apart from the OperationRecords key, these foreign keys set no onDelete and
                    // use NoAction, so deleting a referenced branch, clinic user, clinic or
                    // transfer fails while rows here still point at it.
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransferConsuming_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId");
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransferConsuming_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransferConsuming_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransferConsuming_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId");
                    // Deleting an operation record deletes what it consumed from the transfer.
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransferConsuming_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransferConsuming_PatientBundleItemTransfers_PatientBundleItemTransferId",
                        column: x => x.PatientBundleItemTransferId,
                        principalTable: "PatientBundleItemTransfers",
                        principalColumn: "PatientBundleItemTransferId");
                });

            // The composite index below starts with Code, so it cannot serve lookups by ClinicId
            // alone; this index backs the ClinicId foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_Surnames_ClinicId",
                table: "Surnames",
                column: "ClinicId");

            // Codes are unique per clinic, not globally: clinic 3 may hold codes 1 and 2 while
            // clinic 4 also holds code 1, but a second code 1 in clinic 3 is rejected.
            migrationBuilder.CreateIndex(
                name: "IX_Surnames_Code_ClinicId",
                table: "Surnames",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Patients_CompanyId",
                table: "Patients",
                column: "CompanyId");

            migrationBuilder.CreateIndex(
                name: "IX_Patients_OccupationId",
                table: "Patients",
                column: "OccupationId");

            // There is one index per foreign key column of the new table, six in all, so joins and
            // the delete checks on each referenced table can seek instead of scan.
            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransferConsuming_ClinicBranchId",
                table: "PatientBundleItemTransferConsuming",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransferConsuming_ClinicId",
                table: "PatientBundleItemTransferConsuming",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransferConsuming_CreatedId",
                table: "PatientBundleItemTransferConsuming",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransferConsuming_ModifiedId",
                table: "PatientBundleItemTransferConsuming",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransferConsuming_OperationRecordId",
                table: "PatientBundleItemTransferConsuming",
                column: "OperationRecordId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransferConsuming_PatientBundleItemTransferId",
                table: "PatientBundleItemTransferConsuming",
                column: "PatientBundleItemTransferId");

            // Restrict blocks deleting a clinic that still has surnames; a surname must be moved
            // or removed before its clinic can go.
            migrationBuilder.AddForeignKey(
                name: "FK_Surnames_Clinics_ClinicId",
                table: "Surnames",
                column: "ClinicId",
                principalTable: "Clinics",
                principalColumn: "ClinicId",
                onDelete: ReferentialAction.Restrict);

            // The audit keys now point at ClinicUsers; every existing CreatedId/ModifiedId must
            // name a clinic user, not a manager, or these keys cannot be created.
            migrationBuilder.AddForeignKey(
                name: "FK_Surnames_ClinicUsers_CreatedId",
                table: "Surnames",
                column: "CreatedId",
                principalTable: "ClinicUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_Surnames_ClinicUsers_ModifiedId",
                table: "Surnames",
                column: "ModifiedId",
                principalTable: "ClinicUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // No onDelete is given, so deleting a company or occupation that any patient still
            // references fails rather than clearing CompanyId or OccupationId.
            migrationBuilder.AddForeignKey(
                name: "FK_Patients_Companies_CompanyId",
                table: "Patients",
                column: "CompanyId",
                principalTable: "Companies",
                principalColumn: "CompanyId");

            migrationBuilder.AddForeignKey(
                name: "FK_Patients_Occupations_OccupationId",
                table: "Patients",
                column: "OccupationId",
                principalTable: "Occupations",
                principalColumn: "OccupationId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the new foreign keys first because SQL Server refuses to drop a column
            // that a foreign key still uses, and those columns are dropped further down.
            migrationBuilder.DropForeignKey(
                name: "FK_Patients_Companies_CompanyId",
                table: "Patients");

            migrationBuilder.DropForeignKey(
                name: "FK_Patients_Occupations_OccupationId",
                table: "Patients");

            migrationBuilder.DropForeignKey(
                name: "FK_Surnames_ClinicUsers_CreatedId",
                table: "Surnames");

            migrationBuilder.DropForeignKey(
                name: "FK_Surnames_ClinicUsers_ModifiedId",
                table: "Surnames");

            migrationBuilder.DropForeignKey(
                name: "FK_Surnames_Clinics_ClinicId",
                table: "Surnames");

            // Dropping the table also removes its own keys and indexes, so none of them is dropped
            // one by one; every row it held is lost.
            migrationBuilder.DropTable(
                name: "PatientBundleItemTransferConsuming");

            // Indexes on Surnames and Patients go before their columns, since SQL Server cannot
            // drop a column that an index still covers.
            migrationBuilder.DropIndex(
                name: "IX_Surnames_ClinicId",
                table: "Surnames");

            migrationBuilder.DropIndex(
                name: "IX_Surnames_Code_ClinicId",
                table: "Surnames");

            migrationBuilder.DropIndex(
                name: "IX_Patients_CompanyId",
                table: "Patients");

            migrationBuilder.DropIndex(
                name: "IX_Patients_OccupationId",
                table: "Patients");

            // Each surname's code and clinic, and each patient's company and occupation link, are
            // discarded with these columns.
            migrationBuilder.DropColumn(
                name: "ClinicId",
                table: "Surnames");

            migrationBuilder.DropColumn(
                name: "Code",
                table: "Surnames");

            migrationBuilder.DropColumn(
                name: "CompanyId",
                table: "Patients");

            migrationBuilder.DropColumn(
                name: "OccupationId",
                table: "Patients");

            // Company and occupation names entered since Up are discarded here; Text comes back
            // without them.
            migrationBuilder.DropColumn(
                name: "Name",
                table: "Occupations");

            migrationBuilder.DropColumn(
                name: "Name",
                table: "Companies");

            // Renaming back keeps the current names as NameEn, while NameAr below is filled with
            // an empty string for every surname.
            migrationBuilder.RenameColumn(
                name: "Name",
                table: "Surnames",
                newName: "NameEn");

            migrationBuilder.AddColumn<string>(
                name: "NameAr",
                table: "Surnames",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            // Text returns as nullable, so every company and occupation gets NULL rather than its
            // former text.
            migrationBuilder.AddColumn<string>(
                name: "Text",
                table: "Occupations",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Text",
                table: "Companies",
                type: "nvarchar(max)",
                nullable: true);

            // These keys are created only if every CreatedId and every non-null ModifiedId in
            // Surnames matches an Id in Mangers; surnames recorded by clinic users after Up make
            // this step fail.
            migrationBuilder.AddForeignKey(
                name: "FK_Surnames_Mangers_CreatedId",
                table: "Surnames",
                column: "CreatedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_Surnames_Mangers_ModifiedId",
                table: "Surnames",
                column: "ModifiedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
