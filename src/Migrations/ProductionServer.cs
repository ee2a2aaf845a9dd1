/*
 * Migration that adds an optional Barcode column to Drugs and creates the SalesBills table and its
 * SalesBillItems child table, with foreign keys to clinics, branches, stocks, users, doctors,
 * patients, drugs and drug units. Up adds the column, creates the parent table before the child
 * whose foreign key points at it, then adds a filtered unique barcode index and the sales indexes.
 * Down undoes this in reverse dependency order: child table, parent table, then the barcode index
 * before its column.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class ProductionServer : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // nvarchar(450) rather than max, so the column can be a key of the index below.
            migrationBuilder.AddColumn<string>(
                name: "Barcode",
                table: "Drugs",
                type: "nvarchar(450)",
                nullable: true);

            // SalesBills.CompanyId is added later by AddSalesBillCompanyId, so it is not created
            // here.
            migrationBuilder.CreateTable(
                name: "SalesBills",
                columns: table => new
                {
                    SalesBillId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ClinicStockId = table.Column<int>(type: "int", nullable: false),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: false),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    DoctorId = table.Column<int>(type: "int", nullable: true),
                    ReleaseDate = table.Column<DateTime>(type: "date", nullable: false),
                    DueDate = table.Column<DateTime>(type: "date", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Total = table.Column<float>(type: "real", nullable: false),
                    Discount = table.Column<float>(type: "real", nullable: false),
                    IsPaid = table.Column<bool>(type: "bit", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity annotation "1, 1" makes SQL Server number SalesBillId from 1 in
                    // steps of 1, so inserts must leave this column unset.
                    table.PrimaryKey("PK_SalesBills", x => x.SalesBillId);
                    // With Restrict, deleting a ClinicBranches row fails while any bill still
                    // references it; nothing cascades from this or the other Restrict keys.
                    table.ForeignKey(
                        name: "FK_SalesBills_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // ClinicStockId is not nullable, so every bill must point at an existing
                    // ClinicStocks row.
                    table.ForeignKey(
                        name: "FK_SalesBills_ClinicStocks_ClinicStockId",
                        column: x => x.ClinicStockId,
                        principalTable: "ClinicStocks",
                        principalColumn: "ClinicStockId",
                        onDelete: ReferentialAction.Restrict);
                    // CreatedId is required, so each bill must name an existing ClinicUsers row,
                    // and that user cannot be deleted while the bill exists.
                    table.ForeignKey(
                        name: "FK_SalesBills_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is nullable, so this key is checked only when a value is set.
                    table.ForeignKey(
                        name: "FK_SalesBills_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ClinicId also forms the second column of the unique Code index, so bill
                    // codes are scoped per clinic.
                    table.ForeignKey(
                        name: "FK_SalesBills_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // DoctorId is nullable, so a bill may have no doctor; a non-null value must
                    // match a Doctors row.
                    table.ForeignKey(
                        name: "FK_SalesBills_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                    // No onDelete is given, so the builder's default NoAction applies; on SQL
                    // Server this refuses, like Restrict, to delete a patient who still has bills.
                    table.ForeignKey(
                        name: "FK_SalesBills_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                });

            // This table is created after SalesBills because its SalesBillId foreign key needs the
            // principal table to exist first.
            migrationBuilder.CreateTable(
                name: "SalesBillItems",
                columns: table => new
                {
                    SalesBillItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SalesBillId = table.Column<int>(type: "int", nullable: false),
                    DrugId = table.Column<int>(type: "int", nullable: false),
                    DrugUnitId = table.Column<int>(type: "int", nullable: false),
                    Count = table.Column<float>(type: "real", nullable: false),
                    ItemPrice = table.Column<float>(type: "real", nullable: false),
                    ItemDiscount = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ExpirationDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity settings are the same as the parent table, so item ids also
                    // start at 1 and rise by 1.
                    table.PrimaryKey("PK_SalesBillItems", x => x.SalesBillItemId);
                    // The audit keys repeat the parent's rule: CreatedId is always checked, and
                    // ModifiedId only when non-null.
                    table.ForeignKey(
                        name: "FK_SalesBillItems_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict here means a user who last modified an item cannot be removed until
                    // the item's ModifiedId is cleared or the item is deleted.
                    table.ForeignKey(
                        name: "FK_SalesBillItems_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Items carry their own ClinicId, used by the unique Code index on this table.
                    table.ForeignKey(
                        name: "FK_SalesBillItems_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // Both DrugUnitId and DrugId are required, so each item names a drug and a
                    // unit that must already exist.
                    table.ForeignKey(
                        name: "FK_SalesBillItems_DrugUnits_DrugUnitId",
                        column: x => x.DrugUnitId,
                        principalTable: "DrugUnits",
                        principalColumn: "DrugUnitId",
                        onDelete: ReferentialAction.Restrict);
                    // A drug that appears on any sold item cannot be deleted while that item
                    // remains.
                    table.ForeignKey(
                        name: "FK_SalesBillItems_Drugs_DrugId",
                        column: x => x.DrugId,
                        principalTable: "Drugs",
                        principalColumn: "DrugId",
                        onDelete: ReferentialAction.Restrict);
                    // No cascade: deleting a bill fails while items reference it, so items must be
                    // removed first.
                    table.ForeignKey(
                        name: "FK_SalesBillItems_SalesBills_SalesBillId",
                        column: x => x.SalesBillId,
                        principalTable: "SalesBills",
                        principalColumn: "SalesBillId",
                        onDelete: ReferentialAction.Restrict);
                });

            // A barcode is unique within a clinic; drugs without one (NULL) are left out of the
            // rule by the filter.
            migrationBuilder.CreateIndex(
                name: "IX_Drugs_Barcode_ClinicId",
                table: "Drugs",
                columns: new[] { "Barcode", "ClinicId" },
                unique: true,
                filter: "[Barcode] IS NOT NULL");

            // The composite unique index below leads with Code and cannot serve lookups by
            // ClinicId alone, so ClinicId gets its own index.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillItems_ClinicId",
                table: "SalesBillItems",
                column: "ClinicId");

            // Both columns are non-nullable, so unlike the barcode index no filter is needed; for
            // example, Code 5 may exist once in clinic 1 and once in clinic 2, but a second Code 5
            // in clinic 1 is rejected.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillItems_Code_ClinicId",
                table: "SalesBillItems",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // Each foreign key column gets a plain, non-unique index that speeds joins and lookups
            // from the principal side.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillItems_CreatedId",
                table: "SalesBillItems",
                column: "CreatedId");

            // This index supports finding the sold items of a given drug.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillItems_DrugId",
                table: "SalesBillItems",
                column: "DrugId");

            // This index supports finding the items sold in a given drug unit.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillItems_DrugUnitId",
                table: "SalesBillItems",
                column: "DrugUnitId");

            // Nulls are allowed here because ModifiedId is nullable; the index is not unique.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillItems_ModifiedId",
                table: "SalesBillItems",
                column: "ModifiedId");

            // This index speeds loading all items of a bill through SalesBillId.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillItems_SalesBillId",
                table: "SalesBillItems",
                column: "SalesBillId");

            // This index speeds filtering bills by branch.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBills_ClinicBranchId",
                table: "SalesBills",
                column: "ClinicBranchId");

            // The unique Code index leads with Code, so bills also get a separate ClinicId index,
            // matching the items table.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBills_ClinicId",
                table: "SalesBills",
                column: "ClinicId");

            // This index speeds finding the bills drawn on a given stock.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBills_ClinicStockId",
                table: "SalesBills",
                column: "ClinicStockId");

            // Bill codes follow the same per-clinic uniqueness as item codes; an insert that
            // repeats a (Code, ClinicId) pair fails.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBills_Code_ClinicId",
                table: "SalesBills",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // This index speeds finding the bills created by a given user.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBills_CreatedId",
                table: "SalesBills",
                column: "CreatedId");

            // Bills without a doctor store NULL here and are still indexed.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBills_DoctorId",
                table: "SalesBills",
                column: "DoctorId");

            // This index speeds finding the bills last modified by a given user.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBills_ModifiedId",
                table: "SalesBills",
                column: "ModifiedId");

            // This index supports fetching a patient's bills.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBills_PatientId",
                table: "SalesBills",
                column: "PatientId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Items go first because their foreign key references SalesBills; dropping the parent
            // first would fail.
            migrationBuilder.DropTable(
                name: "SalesBillItems");

            // Dropping the table also removes its indexes and foreign keys, so they need no
            // separate calls.
            migrationBuilder.DropTable(
                name: "SalesBills");

            // The index must go before the column, because SQL Server will not drop a column that
            // an index still uses.
            migrationBuilder.DropIndex(
                name: "IX_Drugs_Barcode_ClinicId",
                table: "Drugs");

            // Any barcodes stored since Up ran are lost when this column is dropped.
            migrationBuilder.DropColumn(
                name: "Barcode",
                table: "Drugs");
        }
    }
}
