/*
 * Adds three tables through an Entity Framework Core migration: patient logins, patient refresh
 * tokens and patient bundle item transfers. Up creates each table with its columns, primary key
 * and foreign keys, and then puts an index on every foreign-key column; only the one on
 * PatientUsers.PatientId is unique. Down drops the same three tables. The referenced tables
 * (ClinicUsers, Clinics, Patients, BundleItems, ClinicBranches, PatientBundles) must already exist
 * when Up runs, or creating the foreign keys fails. PatientRefreshTokens gets no foreign keys.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using QuaviRex;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240615225329_PatientLogin")]
    public partial class PatientLogin : Migration
    {
        /// <summary>
        /// Creates the patient login tables and PatientBundleItemTransfers. PatientUsers is created
        /// without its unique (Email, ClinicId) and (UserName, ClinicId) indexes, which
        /// 20241213003405_PatientLoginIndex adds, and PatientBundleItemTransfers without its unique
        /// (Code, ClinicId) index, which 20240627023009_PatientBundleItemTransferConsumingTables2 adds.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // String columns that are a key or indexed use nvarchar(450), because 450 characters
            // at 2 bytes each is 900 bytes, SQL Server's index key limit. NormalizedUserName and
            // NormalizedEmail are nvarchar(max), so they cannot be index keys. RegisterDate is
            // "date", which keeps no time of day, while DeletedDate and the audit dates are
            // datetime2 and keep the time. Photo, AzurePath, CreatedId and ModifiedId are
            // non-nullable, so every insert must supply them.
            migrationBuilder.CreateTable(
                name: "PatientUsers",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    RegisterDate = table.Column<DateTime>(type: "date", nullable: false),
                    DeletedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    Photo = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    AzurePath = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    UserName = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedUserName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Email = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    NormalizedEmail = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    PasswordHash = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SecurityStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumber = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "bit", nullable: false),
                    TwoFactorEnabled = table.Column<bool>(type: "bit", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "datetimeoffset", nullable: true),
                    LockoutEnabled = table.Column<bool>(type: "bit", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the string Id and not PatientId, so the patient link is enforced
                    // separately by the unique index at the end of Up.
                    table.PrimaryKey("PK_PatientUsers", x => x.Id);
                    // Restrict makes SQL Server reject deleting a ClinicUsers row while any
                    // patient login still names it as creator.
                    table.ForeignKey(
                        name: "FK_PatientUsers_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is non-nullable here, so a login needs an existing ClinicUsers
                    // row as modifier from the moment it is inserted, before any change is made.
                    table.ForeignKey(
                        name: "FK_PatientUsers_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // With Restrict, a clinic that still has patient logins cannot be deleted.
                    table.ForeignKey(
                        name: "FK_PatientUsers_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // No onDelete is given, so the migration default NoAction applies, and SQL
                    // Server also refuses to delete a patient who has a login row.
                    table.ForeignKey(
                        name: "FK_PatientUsers_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                });

            // PatientId here is nvarchar(450), the same type as PatientUsers.Id and not the int of
            // Patients.PatientId. No foreign key or index ties it, or Token, to another table, so
            // the database does not check that the referenced row exists.
            migrationBuilder.CreateTable(
                name: "PatientRefreshTokens",
                columns: table => new
                {
                    Id = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    IssuedUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ExpiresUtc = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Token = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    PatientId = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false)
                },
                constraints: table =>
                {
                    // Each token row has its own string Id, so one PatientId value can appear on
                    // many rows.
                    table.PrimaryKey("PK_PatientRefreshTokens", x => x.Id);
                });

            // The key is an identity column with seed 1 and increment 1, so the first row inserted
            // gets 1, the next 2, and callers do not supply it. TransferValue is SQL Server float,
            // a double-precision value that maps to the C# double. Notes is non-nullable, unlike
            // ModifiedId and ModifiedDate, which can stay null until a row is changed.
            migrationBuilder.CreateTable(
                name: "PatientBundleItemTransfers",
                columns: table => new
                {
                    PatientBundleItemTransferId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientBundleId = table.Column<int>(type: "int", nullable: false),
                    BundleItemId = table.Column<int>(type: "int", nullable: false),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    TransferValue = table.Column<double>(type: "float", nullable: false),
                    TransferDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IsLock = table.Column<bool>(type: "bit", nullable: false),
                    IsConsumed = table.Column<bool>(type: "bit", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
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
                    // Code is a plain int column with no constraint in this migration, so nothing
                    // here stops two rows from sharing a Code.
                    table.PrimaryKey("PK_PatientBundleItemTransfers", x => x.PatientBundleItemTransferId);
                    // Restrict on this key and the four after it blocks deleting a bundle item,
                    // branch, clinic user or clinic that transfers still reference.
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransfers_BundleItems_BundleItemId",
                        column: x => x.BundleItemId,
                        principalTable: "BundleItems",
                        principalColumn: "BundleItemId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransfers_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransfers_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is nullable here, so the key is checked only when a value is set,
                    // and a row may have no modifier.
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransfers_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransfers_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // This key and the next have no onDelete, so the default NoAction applies, and
                    // SQL Server rejects deleting a referenced patient bundle or patient.
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransfers_PatientBundles_PatientBundleId",
                        column: x => x.PatientBundleId,
                        principalTable: "PatientBundles",
                        principalColumn: "PatientBundleId");
                    table.ForeignKey(
                        name: "FK_PatientBundleItemTransfers_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                });

            // SQL Server does not index foreign-key columns by itself. These seven indexes, one
            // for each foreign key, speed up lookups by that column and the reference check run
            // when a principal row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransfers_BundleItemId",
                table: "PatientBundleItemTransfers",
                column: "BundleItemId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransfers_ClinicBranchId",
                table: "PatientBundleItemTransfers",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransfers_ClinicId",
                table: "PatientBundleItemTransfers",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransfers_CreatedId",
                table: "PatientBundleItemTransfers",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransfers_ModifiedId",
                table: "PatientBundleItemTransfers",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransfers_PatientBundleId",
                table: "PatientBundleItemTransfers",
                column: "PatientBundleId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientBundleItemTransfers_PatientId",
                table: "PatientBundleItemTransfers",
                column: "PatientId");

            // PatientUsers gets the same kind of non-unique index on ClinicId, CreatedId and
            // ModifiedId. Its PatientId index comes last and differs because it is unique.
            migrationBuilder.CreateIndex(
                name: "IX_PatientUsers_ClinicId",
                table: "PatientUsers",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientUsers_CreatedId",
                table: "PatientUsers",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientUsers_ModifiedId",
                table: "PatientUsers",
                column: "ModifiedId");

            // One login per patient.
            migrationBuilder.CreateIndex(
                name: "IX_PatientUsers_PatientId",
                table: "PatientUsers",
                column: "PatientId",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No table created in Up references another of the three, so the drop order among them
            // does not matter. Dropping a table also removes its indexes and foreign keys, which
            // is why Down has no DropIndex or DropForeignKey calls.
            migrationBuilder.DropTable(
                name: "PatientBundleItemTransfers");

            // The stored refresh tokens are deleted with this table, and no other table here
            // depends on it.
            migrationBuilder.DropTable(
                name: "PatientRefreshTokens");

            // Dropping this table deletes every patient login row along with its unique PatientId
            // index.
            migrationBuilder.DropTable(
                name: "PatientUsers");
        }
    }
}
