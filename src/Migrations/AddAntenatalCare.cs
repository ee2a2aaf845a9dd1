/*
 * Adds two antenatal care tables to a SQL Server database through Entity Framework Core: a
 * per-pregnancy record keyed directly by MedicalOperationId, and a visit table with its own
 * identity key, so one medical operation can have many visits. Up creates both tables with their
 * columns, audit fields (created and modified by, id and date) and foreign keys to ClinicBranches,
 * Clinics and MedicalOperations, all set to cascade. It then adds a non-unique index on each
 * foreign key column. Down drops the two tables. Neither new table references the other, so
 * neither table's foreign keys constrain the order of the two drops.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class AddAntenatalCare : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The visits point at MedicalOperations with Cascade; FixAntenatalRelations later
            // turns this key into Restrict.
            migrationBuilder.CreateTable(
                name: "MP_AntenatalCareVisits",
                columns: table => new
                {
                    MP_AntenatalCareVisitId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    Date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    VisitNumber = table.Column<int>(type: "int", nullable: false),
                    GA = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Hb = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SinglePregnancy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    BP = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Urine = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Presentation = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Weight = table.Column<double>(type: "float", nullable: true),
                    RBS = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    GW = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    LL = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Other = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Placenta = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AFI = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Complaint = table.Column<string>(type: "nvarchar(max)", nullable: true),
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
                    // The identity column starts at 1 and grows by 1, so the database assigns
                    // every visit its key. Several visits can share a MedicalOperationId because
                    // that column is not part of the key.
                    table.PrimaryKey("PK_MP_AntenatalCareVisits", x => x.MP_AntenatalCareVisitId);
                    // With Cascade, deleting a clinic branch also deletes every visit row that
                    // points at it.
                    table.ForeignKey(
                        name: "FK_MP_AntenatalCareVisits_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a clinic removes its visits in the same way. The branch and clinic
                    // ids are both required, so each visit must name an existing clinic and
                    // branch.
                    table.ForeignKey(
                        name: "FK_MP_AntenatalCareVisits_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a medical operation removes all of its visits at once.
                    table.ForeignKey(
                        name: "FK_MP_AntenatalCareVisits_MedicalOperations_MedicalOperationId",
                        column: x => x.MedicalOperationId,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            // MedicalOperationId is the key but has no foreign key yet; the link to
            // MedicalOperations runs through the extra column MedicalOperationId1, which
            // FixAntenatalRelations drops again in favour of a key on MedicalOperationId.
            migrationBuilder.CreateTable(
                name: "MP_AntenatalCares",
                columns: table => new
                {
                    MedicalOperationId = table.Column<int>(type: "int", nullable: false),
                    MarriageDuration = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Age = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    GPA = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    LMP = table.Column<DateTime>(type: "datetime2", nullable: true),
                    EDD = table.Column<DateTime>(type: "datetime2", nullable: true),
                    RH = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NVD = table.Column<int>(type: "int", nullable: true),
                    CS = table.Column<int>(type: "int", nullable: true),
                    MedicalHistory = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    SurgicalHistory = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedByType = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedByType = table.Column<int>(type: "int", nullable: true),
                    ModifiedId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false),
                    MedicalOperationId1 = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the operation id itself, not an identity column. The caller must
                    // supply it, and a second record with the same MedicalOperationId is rejected,
                    // so each operation has at most one antenatal record.
                    table.PrimaryKey("PK_MP_AntenatalCares", x => x.MedicalOperationId);
                    // Deleting a branch cascades to these records as well.
                    table.ForeignKey(
                        name: "FK_MP_AntenatalCares_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a clinic cascades to these records as well.
                    table.ForeignKey(
                        name: "FK_MP_AntenatalCares_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // MedicalOperationId1 is required and has this key of its own. Nothing here
                    // forces it to equal MedicalOperationId, so the two columns can name different
                    // operations. Deleting the operation named in MedicalOperationId1 deletes the
                    // record.
                    table.ForeignKey(
                        name: "FK_MP_AntenatalCares_MedicalOperations_MedicalOperationId1",
                        column: x => x.MedicalOperationId1,
                        principalTable: "MedicalOperations",
                        principalColumn: "MedicalOperationId",
                        onDelete: ReferentialAction.Cascade);
                });

            // SQL Server does not index foreign key columns on its own. This index and the ones
            // below serve joins on each key and the row lookups that a cascading delete performs.
            migrationBuilder.CreateIndex(
                name: "IX_MP_AntenatalCareVisits_ClinicBranchId",
                table: "MP_AntenatalCareVisits",
                column: "ClinicBranchId");

            // Non-unique, because many visits belong to one clinic.
            migrationBuilder.CreateIndex(
                name: "IX_MP_AntenatalCareVisits_ClinicId",
                table: "MP_AntenatalCareVisits",
                column: "ClinicId");

            // Non-unique, so it allows many visits per operation while making a lookup of all
            // visits for one operation fast.
            migrationBuilder.CreateIndex(
                name: "IX_MP_AntenatalCareVisits_MedicalOperationId",
                table: "MP_AntenatalCareVisits",
                column: "MedicalOperationId");

            // Index on the branch key of the antenatal record table.
            migrationBuilder.CreateIndex(
                name: "IX_MP_AntenatalCares_ClinicBranchId",
                table: "MP_AntenatalCares",
                column: "ClinicBranchId");

            // Index on the clinic key of the antenatal record table.
            migrationBuilder.CreateIndex(
                name: "IX_MP_AntenatalCares_ClinicId",
                table: "MP_AntenatalCares",
                column: "ClinicId");

            // The link column MedicalOperationId1 gets its own index, separate from the primary
            // key on MedicalOperationId.
            migrationBuilder.CreateIndex(
                name: "IX_MP_AntenatalCares_MedicalOperationId1",
                table: "MP_AntenatalCares",
                column: "MedicalOperationId1");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its foreign keys and indexes, so Down needs no
            // separate DropIndex or DropForeignKey calls. All antenatal rows are lost.
            migrationBuilder.DropTable(
                name: "MP_AntenatalCares");

            // The visit table is dropped last, the reverse of the order in which Up created the
            // two tables.
            migrationBuilder.DropTable(
                name: "MP_AntenatalCareVisits");
        }
    }
}
