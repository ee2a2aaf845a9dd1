/*
 * Moves the database schema forward by adding a nullable SearchPatientName column to Bookings and
 * creating six tables: medicines, medicine companies, per-clinic doses, medicine–company links,
 * medicine alternatives and medical-operation–medicine links. Up creates Medicines and
 * MedicineCompanies before the tables whose foreign keys point at them, and only then adds indexes
 * on the finished tables. Audit columns on Medicines and MedicineCompanies point at Mangers, and
 * those on MedicineDoses point at DoctorUsers. Down undoes Up in reverse dependency order, so no
 * table is dropped while another still references it.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;
using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240427131522_MedicineTables")]
    public partial class MedicineTables : Migration
    {
        /// <summary>
        /// Creates the medicine tables. Medicines is created without Title and the alternatives
        /// table under its first name MedicineAlternative; 20240427223636_MedicineTables2 adds the
        /// one and renames the other. MedicalOperationMedicines is no longer in the model: it is
        /// defined in its plainest form from what later migrations show of it (the MedicalOperationId
        /// key with Cascade, re-keyed by 20241129172256_MedicalOperationTypeTable, and the int
        /// MedicalAnalysisId that 20240825220806_VitalSignSheetVesion1 makes nullable).
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Declared nullable so SQL Server can add it to a Bookings table that already has rows
            // without a default value; existing rows read as NULL.
            migrationBuilder.AddColumn<string>(
                name: "SearchPatientName",
                table: "Bookings",
                type: "nvarchar(max)",
                nullable: true);

            // MedicineId is an identity starting at 1 and stepping by 1, so SQL Server assigns it
            // on insert. Key is a separate int that IX_Medicines_Key below makes unique. Price is
            // "real", a single-precision float, so prices are stored with about seven significant
            // digits.
            migrationBuilder.CreateTable(
                name: "Medicines",
                columns: table => new
                {
                    MedicineId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Key = table.Column<int>(type: "int", nullable: false),
                    TradeName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ScientificName = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Price = table.Column<float>(type: "real", nullable: false),
                    Image = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // CreatedId and ModifiedId are nvarchar(450) to match Mangers.Id, and that
                    // width keeps them under SQL Server's index key size limit, so they can carry
                    // indexes.
                    table.PrimaryKey("PK_Medicines", x => x.MedicineId);
                    // With Restrict, a Mangers row cannot be deleted while any medicine names it
                    // as creator; those medicines must be reassigned or removed first.
                    table.ForeignKey(
                        name: "FK_Medicines_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is nullable, so a medicine that was never edited has no modifier
                    // link; once set, the modifier is protected by Restrict in the same way as the
                    // creator.
                    table.ForeignKey(
                        name: "FK_Medicines_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Follows the same audit pattern as Medicines: a required creator, an optional
            // modifier, both pointing at Mangers, and a Key that IX_MedicineCompanies_Key makes
            // unique.
            migrationBuilder.CreateTable(
                name: "MedicineCompanies",
                columns: table => new
                {
                    MedicineCompanyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Key = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicineCompanies", x => x.MedicineCompanyId);
                    table.ForeignKey(
                        name: "FK_MedicineCompanies_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MedicineCompanies_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Unlike the tables above, doses are audited by DoctorUsers rather than Mangers and
            // each dose belongs to one clinic. Code is unique only within a clinic, through the
            // composite index IX_MedicineDoses_Code_ClinicId.
            migrationBuilder.CreateTable(
                name: "MedicineDoses",
                columns: table => new
                {
                    MedicineDoseId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Dose = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicineDoses", x => x.MedicineDoseId);
                    // Restrict means a clinic that still has doses cannot be deleted until those
                    // doses are removed.
                    table.ForeignKey(
                        name: "FK_MedicineDoses_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MedicineDoses_DoctorUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "DoctorUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MedicineDoses_DoctorUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "DoctorUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Holds one row per link between a medicine and a company, giving a many-to-many
            // relation. Each link row has its own identity key rather than a key made of the two
            // ids.
            migrationBuilder.CreateTable(
                name: "MedicineMedicineCompanies",
                columns: table => new
                {
                    MedicineMedicineCompanyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicineId = table.Column<int>(type: "int", nullable: false),
                    MedicineCompanyId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MedicineMedicineCompanies", x => x.MedicineMedicineCompanyId);
                    // Both foreign keys use Restrict. A medicine or company that is still linked
                    // cannot be deleted, so its rows here must be removed first.
                    table.ForeignKey(
                        name: "FK_MedicineMedicineCompanies_MedicineCompanies_MedicineCompanyId",
                        column: x => x.MedicineCompanyId,
                        principalTable: "MedicineCompanies",
                        principalColumn: "MedicineCompanyId",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "FK_MedicineMedicineCompanies_Medicines_MedicineId",
                        column: x => x.MedicineId,
                        principalTable: "Medicines",
                        principalColumn: "MedicineId",
                        onDelete: ReferentialAction.Restrict);
                });

            // First name of MedicineAlternatives; the key, index and foreign key carry the names
            // that 20240427223636_MedicineTables2 drops and renames.
            migrationBuilder.CreateTable(
                name: "MedicineAlternative",
                columns: table => new
                {
                    MedicineAlternativeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicineId = table.Column<int>(type: "int", nullable: false),
                    AlternativeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Only MedicineId is declared as a foreign key here. AlternativeId is a plain
                    // int column with no constraint or index created for it in this migration.
                    table.PrimaryKey("PK_MedicineAlternative", x => x.MedicineAlternativeId);
                    table.ForeignKey(
                        name: "FK_MedicineAlternative_Medicines_MedicineId",
                        column: x => x.MedicineId,
                        principalTable: "Medicines",
                        principalColumn: "MedicineId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Links a medical operation to a medicine. Deleting the operation deletes its links.
            migrationBuilder.CreateTable(
                name: "MedicalOperationMedicines",
                columns: table => new
                {
                    MedicalOperationMedicineId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    MedicineId = table.Column<int>(type: "int", nullable: false),
                    MedicalAnalysisId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // MedicalAnalysisId is a required int with no foreign key declared. Every
                    // insert must therefore supply a value, and the database does not check that
                    // value against any other table.
                    table.PrimaryKey("PK_MedicalOperationMedicines", x => x.MedicalOperationMedicineId);
                    // Cascade applies to the operation only. Deleting a MedicalOperations row
                    // removes its rows here automatically, while deleting a medicine is still
                    // blocked by the Restrict key below.
                    table.ForeignKey(
                        name: "FK_MedicalOperationMedicines_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_MedicalOperationMedicines_Medicines_MedicineId",
                        column: x => x.MedicineId,
                        principalTable: "Medicines",
                        principalColumn: "MedicineId",
                        onDelete: ReferentialAction.Restrict);
                });

            // SQL Server does not create indexes for foreign key columns on its own. These indexes
            // serve joins on the key columns and the referential checks that run when a principal
            // row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationMedicines_MedicalOperationId",
                table: "MedicalOperationMedicines",
                column: "MedicalOperationId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationMedicines_MedicineId",
                table: "MedicalOperationMedicines",
                column: "MedicineId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicineAlternative_MedicineId",
                table: "MedicineAlternative",
                column: "MedicineId");

            // The CreatedId and ModifiedId indexes on each audited table back the Restrict checks.
            // When a Mangers or DoctorUsers row is deleted, those checks look these columns up.
            migrationBuilder.CreateIndex(
                name: "IX_MedicineCompanies_CreatedId",
                table: "MedicineCompanies",
                column: "CreatedId");

            // This unique index is created only after the table exists. Inserting a second company
            // with the same Key, for example 7, fails with a duplicate key error.
            migrationBuilder.CreateIndex(
                name: "IX_MedicineCompanies_Key",
                table: "MedicineCompanies",
                column: "Key",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_MedicineCompanies_ModifiedId",
                table: "MedicineCompanies",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicineDoses_ClinicId",
                table: "MedicineDoses",
                column: "ClinicId");

            // The uniqueness covers the pair, not Code alone. Code 5 can exist once in clinic 1
            // and once in clinic 2, but a second Code 5 in clinic 1 is rejected.
            migrationBuilder.CreateIndex(
                name: "IX_MedicineDoses_Code_ClinicId",
                table: "MedicineDoses",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_MedicineDoses_CreatedId",
                table: "MedicineDoses",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicineDoses_ModifiedId",
                table: "MedicineDoses",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicineMedicineCompanies_MedicineCompanyId",
                table: "MedicineMedicineCompanies",
                column: "MedicineCompanyId");

            migrationBuilder.CreateIndex(
                name: "IX_MedicineMedicineCompanies_MedicineId",
                table: "MedicineMedicineCompanies",
                column: "MedicineId");

            migrationBuilder.CreateIndex(
                name: "IX_Medicines_CreatedId",
                table: "Medicines",
                column: "CreatedId");

            // As with companies, this unique index means no two medicines can share a Key value.
            migrationBuilder.CreateIndex(
                name: "IX_Medicines_Key",
                table: "Medicines",
                column: "Key",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_Medicines_ModifiedId",
                table: "Medicines",
                column: "ModifiedId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The tables that hold foreign keys are dropped first. SQL Server refuses to drop a
            // table that another table's foreign key still references, so Medicines and
            // MedicineCompanies must come after the link, alternative and dose tables.
            migrationBuilder.DropTable(
                name: "MedicalOperationMedicines");

            migrationBuilder.DropTable(
                name: "MedicineAlternative");

            migrationBuilder.DropTable(
                name: "MedicineMedicineCompanies");

            migrationBuilder.DropTable(
                name: "MedicineDoses");

            // MedicineCompanies can be dropped at this point because MedicineMedicineCompanies,
            // its only referencing table here, is already gone.
            migrationBuilder.DropTable(
                name: "MedicineCompanies");

            // Medicines is dropped last among the tables because the operation, alternative and
            // company link tables all referenced it. Its own foreign keys to Mangers are removed
            // along with it.
            migrationBuilder.DropTable(
                name: "Medicines");

            // Removing this column loses the stored search values; Up brings the column back empty.
            migrationBuilder.DropColumn(
                name: "SearchPatientName",
                table: "Bookings");
        }
    }
}
