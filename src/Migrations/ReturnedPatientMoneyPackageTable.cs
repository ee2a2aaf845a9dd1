/*
 * An Entity Framework Core migration that creates a SQL Server table of money returns, each tied
 * to a patient money package, a clinic locker, a clinic money transaction, a clinic and the users
 * who created and last modified it. Up creates the columns, keys and foreign keys in one
 * CreateTable call, then adds an index on each foreign key column. The referenced tables must
 * already exist when Up runs. Down drops the whole table.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    public partial class ReturnedPatientMoneyPackageTable : Migration
    {
        /// <summary>
        /// Creates the table of money returned from patient money packages. The table is created as
        /// it stood before 20250402024216_ExternalPayMoney: without the (Code, ClinicId) index, and
        /// with Cascade on ClinicId and CreatedId and no delete rule on ModifiedId, as that
        /// migration's Down restores them.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Money is stored as real, a single-precision float, so an amount such as 0.1 is held
            // only approximately. The user-id columns are nvarchar(450), which is 900 bytes and
            // fits inside SQL Server's index key size limit.
            migrationBuilder.CreateTable(
                name: "ReturnedPatientMoneyPackages",
                columns: table => new
                {
                    ReturnedPatientMoneyPackageId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientMoneyPackageId = table.Column<int>(type: "int", nullable: false),
                    ClinicLockerId = table.Column<int>(type: "int", nullable: false),
                    ClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Money = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ReturnedPatientMoneyPackages", x => x.ReturnedPatientMoneyPackageId);
                    // Restrict makes deleting a locker fail while any return row still points to
                    // it.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientMoneyPackages_ClinicLockers_ClinicLockerId",
                        column: x => x.ClinicLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // This is also Restrict, and together with the unique index below it means one
                    // money transaction backs at most one return.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientMoneyPackages_ClinicMoneyTransactions_ClinicMoneyTransactionId",
                        column: x => x.ClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Cascade means deleting the creating user also deletes every return that user
                    // created.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientMoneyPackages_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // No delete rule is given, so EF Core's default of NoAction applies and
                    // deleting a referenced user fails. Rows whose ModifiedId is null, because
                    // they were never modified, add no such constraint.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientMoneyPackages_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    // Deleting a clinic removes all of its returns.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientMoneyPackages_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // With no delete rule, a package that still has returns cannot be deleted
                    // until those returns are removed.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientMoneyPackages_PatientMoneyPackages_PatientMoneyPackageId",
                        column: x => x.PatientMoneyPackageId,
                        principalTable: "PatientMoneyPackages",
                        principalColumn: "PatientMoneyPackageId");
                });

            // Each foreign key column gets its own index, so joins and the database's delete-time
            // reference checks can seek instead of scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientMoneyPackages_ClinicId",
                table: "ReturnedPatientMoneyPackages",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientMoneyPackages_ClinicLockerId",
                table: "ReturnedPatientMoneyPackages",
                column: "ClinicLockerId");

            // Because this index is unique, inserting a second row with the same
            // ClinicMoneyTransactionId fails.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientMoneyPackages_ClinicMoneyTransactionId",
                table: "ReturnedPatientMoneyPackages",
                column: "ClinicMoneyTransactionId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientMoneyPackages_CreatedId",
                table: "ReturnedPatientMoneyPackages",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientMoneyPackages_ModifiedId",
                table: "ReturnedPatientMoneyPackages",
                column: "ModifiedId");

            // This index is non-unique because many returns may share one package.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientMoneyPackages_PatientMoneyPackageId",
                table: "ReturnedPatientMoneyPackages",
                column: "PatientMoneyPackageId");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its keys, foreign keys and indexes, and deletes
            // every stored return. The referenced tables are left unchanged.
            migrationBuilder.DropTable(
                name: "ReturnedPatientMoneyPackages");
        }
    }
}
