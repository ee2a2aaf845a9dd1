/*
 * Changes the SQL Server schema and can undo it. Up adds nullable or defaulted columns to five
 * existing tables and indexes them. It then creates ten tables, each followed by its indexes, and
 * finishes with the foreign keys on the added columns. Each new table is created only after the
 * new tables it references, so prescription items come after drugs and prescriptions. Down walks
 * the same path backwards: foreign keys first, then the new tables with children before parents,
 * then the indexes on the added columns, then the columns. Entity Framework Core calls Up when the
 * migration is applied and Down when it is reverted, keyed by the id in the Migration attribute.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260514150000_AddCompanyMoneyTransaction")]
    public partial class AddCompanyMoneyTransaction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Columns first, in the reverse of the order Down drops them. The non-null flags
            // start as false and PayRedemption as 0 on existing rows.
            migrationBuilder.AddColumn<int>(
                name: "RestrictedDoctorId",
                table: "ClinicUsers",
                type: "int",
                nullable: true);

            // In SQL Server, adding a non-null bit column to a table that already has rows fails
            // unless a default is given. defaultValue supplies that default and fills every
            // existing doctor row with it.
            migrationBuilder.AddColumn<bool>(
                name: "ApplyWorkingTimeToClinicBooking",
                table: "Doctors",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // The int column has no default, so every package that already exists gets null here,
            // not 0. Code that reads RedemptionPoints has to allow for null on older rows.
            migrationBuilder.AddColumn<int>(
                name: "RedemptionPoints",
                table: "PatientMoneyPackages",
                type: "int",
                nullable: true);

            // Only the column exists at this point. Its index is created further down, and its
            // foreign key to ClinicLockers is added near the end of Up. Until then any int, or
            // null, is accepted.
            migrationBuilder.AddColumn<int>(
                name: "RedemptionLockerId",
                table: "PatientMoneyPackages",
                type: "int",
                nullable: true);

            // This column gets a plain, non-unique index below. As far as the schema goes, several
            // packages may therefore point at the same clinic money transaction. The foreign key
            // to ClinicMoneyTransactions is attached at the end of Up.
            migrationBuilder.AddColumn<int>(
                name: "RedemptionClinicMoneyTransactionId",
                table: "PatientMoneyPackages",
                type: "int",
                nullable: true);

            // real is the 4-byte floating type that C# float maps to. Every amount column created
            // below uses it too, including Price, Money, PayCash, PayVisa, PointsPerEGP, In and
            // Out.
            migrationBuilder.AddColumn<float>(
                name: "PayRedemption",
                table: "PatientMoneyPackages",
                type: "real",
                nullable: false,
                defaultValue: 0f);

            // No check constraint ties IsRedemption to the other Redemption columns. The database
            // accepts a row marked true with null points, or false with points set; keeping them
            // consistent is left to the code that writes them.
            migrationBuilder.AddColumn<bool>(
                name: "IsRedemption",
                table: "PatientMoneyPackages",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // CompanyMoneyTransactions, created below, has its own nullable
            // PatientMoneyTransactionId, so the two tables can reference each other. Because both
            // links are nullable, a pair can be tied by inserting one row with its link null and
            // setting it once the other row exists.
            migrationBuilder.AddColumn<int>(
                name: "CompanyMoneyTransactionId",
                table: "PatientMoneyTransactions",
                type: "int",
                nullable: true);

            // The index on this column below is not unique. Several sales bill receipts may
            // therefore point at the same company money transaction.
            migrationBuilder.AddColumn<int>(
                name: "CompanyMoneyTransactionId",
                table: "SalesBillReceipts",
                type: "int",
                nullable: true);

            // The index names follow the IX_<table>_<column> pattern. Down drops them by these
            // exact strings, so a rename here must also be made there or reverting fails.
            migrationBuilder.CreateIndex(
                name: "IX_ClinicUsers_RestrictedDoctorId",
                table: "ClinicUsers",
                column: "RestrictedDoctorId");

            // SQL Server does not index foreign key columns on its own. This index and the others
            // in this block back the foreign keys added at the end of Up, so joins and delete
            // checks on these columns can seek rather than scan.
            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_RedemptionLockerId",
                table: "PatientMoneyPackages",
                column: "RedemptionLockerId");

            // The index is non-unique. Together with the nullable column, this allows any number
            // of packages with no redemption transaction, and repeats of the same transaction id.
            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_RedemptionClinicMoneyTransactionId",
                table: "PatientMoneyPackages",
                column: "RedemptionClinicMoneyTransactionId");

            // This index backs the foreign key to CompanyMoneyTransactions that is added once that
            // table exists. It is dropped in Down before its column.
            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyTransactions_CompanyMoneyTransactionId",
                table: "PatientMoneyTransactions",
                column: "CompanyMoneyTransactionId");

            // This one follows the same pattern for SalesBillReceipts: a plain index on a nullable
            // column, dropped in Down before the column.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillReceipts_CompanyMoneyTransactionId",
                table: "SalesBillReceipts",
                column: "CompanyMoneyTransactionId");

            // PrescriptionDrugs and OperationRecordPrescriptions come first, because the
            // prescription items reference both.
            migrationBuilder.CreateTable(
                name: "PrescriptionDrugs",
                columns: table => new
                {
                    PrescriptionDrugId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Form = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Strength = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the identity column declared above with seed 1 and step 1, so the
                    // first drug gets id 1 and the next gets 2. SQL Server does not hand out
                    // deleted ids again.
                    table.PrimaryKey("PK_PrescriptionDrugs", x => x.PrescriptionDrugId);
                    // CreatedId is nvarchar(450) and non-null, so every drug must name an existing
                    // ClinicUsers row. Cascade means deleting that user also deletes the drugs
                    // they created. nvarchar(450) is 900 bytes, which fits SQL Server's index key
                    // limit, so the column can be indexed and used as a key.
                    table.ForeignKey(
                        name: "FK_PrescriptionDrugs_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // With no onDelete the action is NoAction, the default. A user cannot be
                    // deleted while a drug still names them as last modifier. The column is
                    // nullable, so rows that were never modified hold null.
                    table.ForeignKey(
                        name: "FK_PrescriptionDrugs_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    // Drugs are scoped by clinic only, with no branch column. Deleting a clinic
                    // deletes its whole drug list through this cascade.
                    table.ForeignKey(
                        name: "FK_PrescriptionDrugs_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each foreign key column of the drug table gets its own index. The three indexes here
            // cover ClinicId, CreatedId and ModifiedId.
            migrationBuilder.CreateIndex(
                name: "IX_PrescriptionDrugs_ClinicId",
                table: "PrescriptionDrugs",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PrescriptionDrugs_CreatedId",
                table: "PrescriptionDrugs",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PrescriptionDrugs_ModifiedId",
                table: "PrescriptionDrugs",
                column: "ModifiedId");

            // Holds prescription headers. PrescriptionDateTime, PaperSize and ClinicBranchId are
            // non-null with no default, so every insert must supply them. Notes may be null.
            // Unlike PrescriptionDrugs, this table is scoped by both clinic and branch.
            migrationBuilder.CreateTable(
                name: "OperationRecordPrescriptions",
                columns: table => new
                {
                    OperationRecordPrescriptionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationRecordId = table.Column<int>(type: "int", nullable: false),
                    PrescriptionDateTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    PaperSize = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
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
                    // As with the other new tables, the identity key starts at 1 and rises by 1
                    // for each inserted prescription.
                    table.PrimaryKey("PK_OperationRecordPrescriptions", x => x.OperationRecordPrescriptionId);
                    // Cascade from ClinicBranches: deleting a branch deletes its prescriptions.
                    // The items foreign key then removes their items as well.
                    table.ForeignKey(
                        name: "FK_OperationRecordPrescriptions_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the user who created a prescription deletes the prescription.
                    // Because of the items cascade, its items go too.
                    table.ForeignKey(
                        name: "FK_OperationRecordPrescriptions_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // ModifiedId uses the default NoAction, so the last editor of a prescription
                    // cannot be deleted while the row still points at them.
                    table.ForeignKey(
                        name: "FK_OperationRecordPrescriptions_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    // Prescriptions also hang from Clinics through a cascade. Deleting a clinic
                    // therefore removes them along this path as well as through its branches.
                    table.ForeignKey(
                        name: "FK_OperationRecordPrescriptions_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an operation record cascades to its prescription, and the items
                    // foreign key cascades on to the items. For example, deleting operation record
                    // 5 removes its prescription row and every item row under that prescription.
                    table.ForeignKey(
                        name: "FK_OperationRecordPrescriptions_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId",
                        onDelete: ReferentialAction.Cascade);
                });

            // These indexes back the branch, clinic, creator and modifier foreign keys. They are
            // dropped together with the table in Down.
            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptions_ClinicBranchId",
                table: "OperationRecordPrescriptions",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptions_ClinicId",
                table: "OperationRecordPrescriptions",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptions_CreatedId",
                table: "OperationRecordPrescriptions",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptions_ModifiedId",
                table: "OperationRecordPrescriptions",
                column: "ModifiedId");

            // A plain unique index works here because OperationRecordId is non-null. Each
            // operation record can have at most one prescription: a second row for record 5 fails
            // with a duplicate key error. The nullable one-to-one links further down need a filter
            // instead, since SQL Server lets a plain unique index hold only one null.
            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptions_OperationRecordId",
                table: "OperationRecordPrescriptions",
                column: "OperationRecordId",
                unique: true);

            // MedicineId and MedicineDoseId are added later by
            // AddMedicineFieldsToOperationRecordPrescriptionItem.
            migrationBuilder.CreateTable(
                name: "OperationRecordPrescriptionItems",
                columns: table => new
                {
                    OperationRecordPrescriptionItemId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationRecordPrescriptionId = table.Column<int>(type: "int", nullable: false),
                    PrescriptionDrugId = table.Column<int>(type: "int", nullable: true),
                    CustomDrugName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Dose = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Frequency = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Duration = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Timing = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Route = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Instructions = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Quantity = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The item key is an identity starting at 1. Items are tied to their header
                    // through OperationRecordPrescriptionId, not through this key.
                    table.PrimaryKey("PK_OperationRecordPrescriptionItems", x => x.OperationRecordPrescriptionItemId);
                    // Deleting the user who created an item deletes the item as well.
                    table.ForeignKey(
                        name: "FK_OperationRecordPrescriptionItems_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // ModifiedId keeps the default NoAction and accepts null for items that were
                    // never edited.
                    table.ForeignKey(
                        name: "FK_OperationRecordPrescriptionItems_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    // The clinic cascade also reaches items directly, besides the path through
                    // prescriptions.
                    table.ForeignKey(
                        name: "FK_OperationRecordPrescriptionItems_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // OperationRecordPrescriptionId is non-null, so every item belongs to exactly
                    // one prescription. Deleting the prescription deletes all of its items.
                    table.ForeignKey(
                        name: "FK_OperationRecordPrescriptionItems_OperationRecordPrescriptions_OperationRecordPrescriptionId",
                        column: x => x.OperationRecordPrescriptionId,
                        principalTable: "OperationRecordPrescriptions",
                        principalColumn: "OperationRecordPrescriptionId",
                        onDelete: ReferentialAction.Cascade);
                    // PrescriptionDrugId is nullable, and CustomDrugName sits beside it. The
                    // schema accepts an item with a listed drug, a free-text name, both, or
                    // neither. Under the default NoAction, a drug cannot be deleted while any item
                    // still points at it.
                    table.ForeignKey(
                        name: "FK_OperationRecordPrescriptionItems_PrescriptionDrugs_PrescriptionDrugId",
                        column: x => x.PrescriptionDrugId,
                        principalTable: "PrescriptionDrugs",
                        principalColumn: "PrescriptionDrugId");
                });

            // These indexes back the clinic, creator and modifier foreign keys of the items.
            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptionItems_ClinicId",
                table: "OperationRecordPrescriptionItems",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptionItems_CreatedId",
                table: "OperationRecordPrescriptionItems",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptionItems_ModifiedId",
                table: "OperationRecordPrescriptionItems",
                column: "ModifiedId");

            // This index makes loading all items of one prescription a seek. It also speeds the
            // cascade check when a prescription is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptionItems_OperationRecordPrescriptionId",
                table: "OperationRecordPrescriptionItems",
                column: "OperationRecordPrescriptionId");

            // The index is non-unique, so many items may use the same drug, and null rows are
            // indexed too.
            migrationBuilder.CreateIndex(
                name: "IX_OperationRecordPrescriptionItems_PrescriptionDrugId",
                table: "OperationRecordPrescriptionItems",
                column: "PrescriptionDrugId");

            // This is the only creator of SalesBillConsumables (AddSalesBillConsumable no longer
            // creates it).
            migrationBuilder.CreateTable(
                name: "SalesBillConsumables",
                columns: table => new
                {
                    SalesBillConsumableId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SalesBillId = table.Column<int>(type: "int", nullable: false),
                    Title = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Price = table.Column<float>(type: "real", nullable: false),
                    SalesBillItemId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // Every foreign key on this table is Restrict, unlike the Cascade used by the
                    // prescription tables. Deleting a clinic, user, sales bill or sales bill item
                    // fails while a consumable still points at it, so the consumables must be
                    // removed first.
                    table.PrimaryKey("PK_SalesBillConsumables", x => x.SalesBillConsumableId);
                    // Even the creator link is Restrict here, so a user who created consumables
                    // cannot be deleted.
                    table.ForeignKey(
                        name: "FK_SalesBillConsumables_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is nullable but explicitly Restrict, which has the same blocking
                    // effect as the default NoAction used for ModifiedId in other tables.
                    table.ForeignKey(
                        name: "FK_SalesBillConsumables_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // A clinic that has consumables cannot be deleted until they are gone.
                    table.ForeignKey(
                        name: "FK_SalesBillConsumables_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // SalesBillItemId is optional. The filtered unique index below lets at most
                    // one consumable point at any given sales bill item.
                    table.ForeignKey(
                        name: "FK_SalesBillConsumables_SalesBillItems_SalesBillItemId",
                        column: x => x.SalesBillItemId,
                        principalTable: "SalesBillItems",
                        principalColumn: "SalesBillItemId",
                        onDelete: ReferentialAction.Restrict);
                    // SalesBillId is required, so every consumable belongs to exactly one sales
                    // bill. The bill cannot be deleted while it has consumables.
                    table.ForeignKey(
                        name: "FK_SalesBillConsumables_SalesBills_SalesBillId",
                        column: x => x.SalesBillId,
                        principalTable: "SalesBills",
                        principalColumn: "SalesBillId",
                        onDelete: ReferentialAction.Restrict);
                });

            // A plain index on ClinicId, separate from the composite one that follows.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_ClinicId",
                table: "SalesBillConsumables",
                column: "ClinicId");

            // Code is unique only within a clinic. Code 1 may exist in clinic 3 and in clinic 4,
            // but a second Code 1 in clinic 3 is rejected. The same composite index is also
            // created on ReturnedPatientBundles and CompanyMoneyTransactions.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_Code_ClinicId",
                table: "SalesBillConsumables",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // These indexes back the creator, modifier and sales bill foreign keys.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_CreatedId",
                table: "SalesBillConsumables",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_ModifiedId",
                table: "SalesBillConsumables",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_SalesBillId",
                table: "SalesBillConsumables",
                column: "SalesBillId");

            // The filter leaves null rows out of the index, so any number of consumables may have
            // no item. A non-null value can appear only once: two consumables both pointing at
            // item 7 are rejected.
            migrationBuilder.CreateIndex(
                name: "IX_SalesBillConsumables_SalesBillItemId",
                table: "SalesBillConsumables",
                column: "SalesBillItemId",
                unique: true,
                filter: "[SalesBillItemId] IS NOT NULL");

            // This is the only creator of ReturnedPatientBundles (AddReturnedPatientBundle now
            // only registers the permissions of part type 95).
            migrationBuilder.CreateTable(
                name: "ReturnedPatientBundles",
                columns: table => new
                {
                    ReturnedPatientBundleId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientBundleId = table.Column<int>(type: "int", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Money = table.Column<float>(type: "real", nullable: false),
                    PayCash = table.Column<float>(type: "real", nullable: false),
                    PayVisa = table.Column<float>(type: "real", nullable: false),
                    PatientVisaTypeId = table.Column<int>(type: "int", nullable: true),
                    CashLockerId = table.Column<int>(type: "int", nullable: true),
                    VisaLockerId = table.Column<int>(type: "int", nullable: true),
                    CashClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    VisaClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    ClinicLockerId = table.Column<int>(type: "int", nullable: true),
                    ClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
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
                    // A return can record its payment two ways. One is separate cash and visa
                    // lockers and transactions; the other is a single ClinicLockerId with
                    // ClinicMoneyTransactionId. All of these columns are nullable, and no check
                    // ties Money to PayCash plus PayVisa.
                    table.PrimaryKey("PK_ReturnedPatientBundles", x => x.ReturnedPatientBundleId);
                    // All three locker links go to ClinicLockers with Restrict. A locker cannot be
                    // deleted while any return uses it as a cash, visa or single locker.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicLockers_CashLockerId",
                        column: x => x.CashLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // This is the single-locker alternative to the separate cash and visa lockers.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicLockers_ClinicLockerId",
                        column: x => x.ClinicLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // This links the visa side of a split payment to its locker.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicLockers_VisaLockerId",
                        column: x => x.VisaLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // The cash-side clinic money transaction. The filtered unique index below
                    // keeps it one-to-one with the return.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicMoneyTransactions_CashClinicMoneyTransactionId",
                        column: x => x.CashClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // The single transaction used with ClinicLockerId, also kept one-to-one by a
                    // filtered unique index.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicMoneyTransactions_ClinicMoneyTransactionId",
                        column: x => x.ClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // The visa-side transaction, again one-to-one through its own filtered unique
                    // index.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicMoneyTransactions_VisaClinicMoneyTransactionId",
                        column: x => x.VisaClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict on the creator means a user who recorded returns cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId uses the same explicit Restrict as the other links on this table.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // A clinic with returns cannot be deleted while those returns exist.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // PatientBundleId is required and uses the default NoAction. A bundle cannot
                    // be deleted while a return refers to it. Its index below is not unique, so
                    // one bundle can have several returns.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_PatientBundles_PatientBundleId",
                        column: x => x.PatientBundleId,
                        principalTable: "PatientBundles",
                        principalColumn: "PatientBundleId");
                    // The visa type is optional. A visa type in use by a return cannot be deleted.
                    table.ForeignKey(
                        name: "FK_ReturnedPatientBundles_PatientVisaTypes_PatientVisaTypeId",
                        column: x => x.PatientVisaTypeId,
                        principalTable: "PatientVisaTypes",
                        principalColumn: "PatientVisaTypeId");
                });

            // Each of the three transaction columns has its own filtered unique index. Transaction
            // 12 cannot be the cash transaction of two returns. Because the indexes are separate,
            // though, it could still be the cash transaction of one return and the visa
            // transaction of another.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_CashClinicMoneyTransactionId",
                table: "ReturnedPatientBundles",
                column: "CashClinicMoneyTransactionId",
                unique: true,
                filter: "[CashClinicMoneyTransactionId] IS NOT NULL");

            // Plain indexes on the locker and clinic columns, matching their Restrict foreign
            // keys.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_CashLockerId",
                table: "ReturnedPatientBundles",
                column: "CashLockerId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_ClinicId",
                table: "ReturnedPatientBundles",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_ClinicLockerId",
                table: "ReturnedPatientBundles",
                column: "ClinicLockerId");

            // This gives the same one-to-one rule for the single-transaction column.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_ClinicMoneyTransactionId",
                table: "ReturnedPatientBundles",
                column: "ClinicMoneyTransactionId",
                unique: true,
                filter: "[ClinicMoneyTransactionId] IS NOT NULL");

            // Code is unique per clinic, as for SalesBillConsumables.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_Code_ClinicId",
                table: "ReturnedPatientBundles",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // Indexes for the creator, modifier, bundle and visa type foreign keys.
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

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_PatientVisaTypeId",
                table: "ReturnedPatientBundles",
                column: "PatientVisaTypeId");

            // This is the one-to-one rule for the visa-side transaction column.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_VisaClinicMoneyTransactionId",
                table: "ReturnedPatientBundles",
                column: "VisaClinicMoneyTransactionId",
                unique: true,
                filter: "[VisaClinicMoneyTransactionId] IS NOT NULL");

            // The visa locker index is non-unique, so many returns may draw on the same locker.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientBundles_VisaLockerId",
                table: "ReturnedPatientBundles",
                column: "VisaLockerId");

            // Every link column here is non-null. Inserting a returned receipt needs an existing
            // operation record receipt, operation record, patient money transaction, locker and
            // clinic money transaction. Notes is also required.
            migrationBuilder.CreateTable(
                name: "ReturnedOperationRecordReceipts",
                columns: table => new
                {
                    ReturnedOperationRecordReceiptId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationRecordReceiptId = table.Column<int>(type: "int", nullable: false),
                    OperationRecordId = table.Column<int>(type: "int", nullable: false),
                    PatientMoneyTransactionId = table.Column<int>(type: "int", nullable: false),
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
                    // The identity key starts at 1 like the others.
                    table.PrimaryKey("PK_ReturnedOperationRecordReceipts", x => x.ReturnedOperationRecordReceiptId);
                    // This table uses Cascade on every foreign key except ModifiedId. Deleting a
                    // locker deletes the returns recorded against it.
                    table.ForeignKey(
                        name: "FK_ReturnedOperationRecordReceipts_ClinicLockers_ClinicLockerId",
                        column: x => x.ClinicLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the clinic money transaction of a return deletes the return row
                    // with it.
                    table.ForeignKey(
                        name: "FK_ReturnedOperationRecordReceipts_ClinicMoneyTransactions_ClinicMoneyTransactionId",
                        column: x => x.ClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the creating user deletes the returns they recorded.
                    table.ForeignKey(
                        name: "FK_ReturnedOperationRecordReceipts_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // ModifiedId is the only nullable link on this table and keeps the default
                    // NoAction.
                    table.ForeignKey(
                        name: "FK_ReturnedOperationRecordReceipts_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    // Deleting a clinic removes its returned receipts.
                    table.ForeignKey(
                        name: "FK_ReturnedOperationRecordReceipts_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an operation record receipt deletes its returns.
                    table.ForeignKey(
                        name: "FK_ReturnedOperationRecordReceipts_OperationRecordReceipts_OperationRecordReceiptId",
                        column: x => x.OperationRecordReceiptId,
                        principalTable: "OperationRecordReceipts",
                        principalColumn: "OperationRecordReceiptId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an operation record deletes every return tied to it directly
                    // through this column.
                    table.ForeignKey(
                        name: "FK_ReturnedOperationRecordReceipts_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the patient money transaction deletes the returns that reference
                    // it.
                    table.ForeignKey(
                        name: "FK_ReturnedOperationRecordReceipts_PatientMoneyTransactions_PatientMoneyTransactionId",
                        column: x => x.PatientMoneyTransactionId,
                        principalTable: "PatientMoneyTransactions",
                        principalColumn: "PatientMoneyTransactionId",
                        onDelete: ReferentialAction.Cascade);
                });

            // The indexes on this table are all non-unique. Unlike ReturnedPatientBundles, the
            // same clinic money transaction or receipt may appear in several return rows.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedOperationRecordReceipts_ClinicId",
                table: "ReturnedOperationRecordReceipts",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedOperationRecordReceipts_ClinicLockerId",
                table: "ReturnedOperationRecordReceipts",
                column: "ClinicLockerId");

            // This index is non-unique, so the schema allows one clinic money transaction to be
            // shared by several returns.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedOperationRecordReceipts_ClinicMoneyTransactionId",
                table: "ReturnedOperationRecordReceipts",
                column: "ClinicMoneyTransactionId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedOperationRecordReceipts_CreatedId",
                table: "ReturnedOperationRecordReceipts",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedOperationRecordReceipts_ModifiedId",
                table: "ReturnedOperationRecordReceipts",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedOperationRecordReceipts_OperationRecordId",
                table: "ReturnedOperationRecordReceipts",
                column: "OperationRecordId");

            // This index lets one receipt have several partial returns.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedOperationRecordReceipts_OperationRecordReceiptId",
                table: "ReturnedOperationRecordReceipts",
                column: "OperationRecordReceiptId");

            migrationBuilder.CreateIndex(
                name: "IX_ReturnedOperationRecordReceipts_PatientMoneyTransactionId",
                table: "ReturnedOperationRecordReceipts",
                column: "PatientMoneyTransactionId");

            // PointsIn and PointsOut are both non-null ints with no default, so each insert sets
            // both. TransactionTypeId has no foreign key and no index, so any int is accepted.
            migrationBuilder.CreateTable(
                name: "PatientLoyaltyPointTransactions",
                columns: table => new
                {
                    PatientLoyaltyPointTransactionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PatientId = table.Column<int>(type: "int", nullable: false),
                    TransactionTypeId = table.Column<int>(type: "int", nullable: false),
                    PointsIn = table.Column<int>(type: "int", nullable: false),
                    PointsOut = table.Column<int>(type: "int", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    OperationRecordReceiptId = table.Column<int>(type: "int", nullable: true),
                    SalesBillReceiptId = table.Column<int>(type: "int", nullable: true),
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
                    // The identity key starts at 1.
                    table.PrimaryKey("PK_PatientLoyaltyPointTransactions", x => x.PatientLoyaltyPointTransactionId);
                    // Deleting a branch deletes the point transactions recorded in it.
                    table.ForeignKey(
                        name: "FK_PatientLoyaltyPointTransactions_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting the creating user deletes their point transactions.
                    table.ForeignKey(
                        name: "FK_PatientLoyaltyPointTransactions_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // ModifiedId keeps the default NoAction.
                    table.ForeignKey(
                        name: "FK_PatientLoyaltyPointTransactions_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    // Deleting a clinic deletes its point transactions.
                    table.ForeignKey(
                        name: "FK_PatientLoyaltyPointTransactions_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // The link to an operation record receipt is optional and uses NoAction. A
                    // receipt cannot be deleted while a point transaction points at it.
                    table.ForeignKey(
                        name: "FK_PatientLoyaltyPointTransactions_OperationRecordReceipts_OperationRecordReceiptId",
                        column: x => x.OperationRecordReceiptId,
                        principalTable: "OperationRecordReceipts",
                        principalColumn: "OperationRecordReceiptId");
                    // Deleting a patient deletes that patient's whole point history through this
                    // cascade.
                    table.ForeignKey(
                        name: "FK_PatientLoyaltyPointTransactions_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId",
                        onDelete: ReferentialAction.Cascade);
                    // The sales bill receipt link works like the operation record receipt link:
                    // optional, and blocking deletion of the receipt while referenced.
                    table.ForeignKey(
                        name: "FK_PatientLoyaltyPointTransactions_SalesBillReceipts_SalesBillReceiptId",
                        column: x => x.SalesBillReceiptId,
                        principalTable: "SalesBillReceipts",
                        principalColumn: "SalesBillReceiptId");
                });

            // Indexes back every foreign key of the table. The patient index helps reading one
            // patient's history.
            migrationBuilder.CreateIndex(
                name: "IX_PatientLoyaltyPointTransactions_ClinicBranchId",
                table: "PatientLoyaltyPointTransactions",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientLoyaltyPointTransactions_ClinicId",
                table: "PatientLoyaltyPointTransactions",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientLoyaltyPointTransactions_CreatedId",
                table: "PatientLoyaltyPointTransactions",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientLoyaltyPointTransactions_ModifiedId",
                table: "PatientLoyaltyPointTransactions",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientLoyaltyPointTransactions_OperationRecordReceiptId",
                table: "PatientLoyaltyPointTransactions",
                column: "OperationRecordReceiptId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientLoyaltyPointTransactions_PatientId",
                table: "PatientLoyaltyPointTransactions",
                column: "PatientId");

            // Both receipt indexes are non-unique, so one receipt can have several point rows.
            migrationBuilder.CreateIndex(
                name: "IX_PatientLoyaltyPointTransactions_SalesBillReceiptId",
                table: "PatientLoyaltyPointTransactions",
                column: "SalesBillReceiptId");

            // The audit columns differ from the other new tables. CreatedId and ModifiedId are
            // nvarchar(max), have no foreign key to ClinicUsers and no index, and CreatedByType
            // and ModifiedByType sit beside them. SQL Server cannot use nvarchar(max) as an index
            // key, so indexing these columns would first need a type change.
            migrationBuilder.CreateTable(
                name: "LoyaltyOperationCategoryRates",
                columns: table => new
                {
                    LoyaltyOperationCategoryRateId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    OperationCategoryId = table.Column<int>(type: "int", nullable: false),
                    PointsPerEGP = table.Column<float>(type: "real", nullable: false),
                    IsActive = table.Column<bool>(type: "bit", nullable: false),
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
                    // Unlike most new tables, this one has no unique index on Code and ClinicId,
                    // so the database does not block duplicate codes within a clinic.
                    table.PrimaryKey("PK_LoyaltyOperationCategoryRates", x => x.LoyaltyOperationCategoryRateId);
                    // Deleting a branch deletes its rates.
                    table.ForeignKey(
                        name: "FK_LoyaltyOperationCategoryRates_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a clinic deletes its rates.
                    table.ForeignKey(
                        name: "FK_LoyaltyOperationCategoryRates_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an operation category deletes its rates.
                    table.ForeignKey(
                        name: "FK_LoyaltyOperationCategoryRates_OperationCategories_OperationCategoryId",
                        column: x => x.OperationCategoryId,
                        principalTable: "OperationCategories",
                        principalColumn: "OperationCategoryId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_LoyaltyOperationCategoryRates_ClinicBranchId",
                table: "LoyaltyOperationCategoryRates",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_LoyaltyOperationCategoryRates_ClinicId",
                table: "LoyaltyOperationCategoryRates",
                column: "ClinicId");

            // The index on OperationCategoryId is non-unique. Several rates, active or not, may
            // exist for one category and branch.
            migrationBuilder.CreateIndex(
                name: "IX_LoyaltyOperationCategoryRates_OperationCategoryId",
                table: "LoyaltyOperationCategoryRates",
                column: "OperationCategoryId");

            // BranchId has no foreign key and no index, so it accepts any int. StartTime and
            // EndTime are free strings, so the database checks neither their format nor that start
            // comes before end. No check orders DateFrom and DateTo either.
            migrationBuilder.CreateTable(
                name: "DoctorWorkingTimeExceptions",
                columns: table => new
                {
                    DoctorWorkingTimeExceptionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    DoctorId = table.Column<int>(type: "int", nullable: false),
                    BranchId = table.Column<int>(type: "int", nullable: false),
                    DateFrom = table.Column<DateTime>(type: "datetime2", nullable: false),
                    DateTo = table.Column<DateTime>(type: "datetime2", nullable: false),
                    StartTime = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    EndTime = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IsCancelled = table.Column<bool>(type: "bit", nullable: false),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key starts at 1.
                    table.PrimaryKey("PK_DoctorWorkingTimeExceptions", x => x.DoctorWorkingTimeExceptionId);
                    // Deleting the creating user deletes the exceptions they entered.
                    table.ForeignKey(
                        name: "FK_DoctorWorkingTimeExceptions_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // ModifiedId keeps the default NoAction.
                    table.ForeignKey(
                        name: "FK_DoctorWorkingTimeExceptions_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id");
                    // Deleting a clinic deletes its exceptions.
                    table.ForeignKey(
                        name: "FK_DoctorWorkingTimeExceptions_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a doctor who has working time exceptions cannot be deleted until
                    // they are removed.
                    table.ForeignKey(
                        name: "FK_DoctorWorkingTimeExceptions_Doctors_DoctorId",
                        column: x => x.DoctorId,
                        principalTable: "Doctors",
                        principalColumn: "DoctorId",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexes back the clinic, creator, doctor and modifier foreign keys. BranchId gets no
            // index.
            migrationBuilder.CreateIndex(
                name: "IX_DoctorWorkingTimeExceptions_ClinicId",
                table: "DoctorWorkingTimeExceptions",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorWorkingTimeExceptions_CreatedId",
                table: "DoctorWorkingTimeExceptions",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorWorkingTimeExceptions_DoctorId",
                table: "DoctorWorkingTimeExceptions",
                column: "DoctorId");

            migrationBuilder.CreateIndex(
                name: "IX_DoctorWorkingTimeExceptions_ModifiedId",
                table: "DoctorWorkingTimeExceptions",
                column: "ModifiedId");

            // CompanyId is the only required link. Every other link is nullable, including
            // ClinicBranchId, which is required in the branch-scoped tables above. In and Out are
            // separate non-null amounts with no default, so every insert sets both.
            migrationBuilder.CreateTable(
                name: "CompanyMoneyTransactions",
                columns: table => new
                {
                    CompanyMoneyTransactionId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CompanyId = table.Column<int>(type: "int", nullable: false),
                    TransactionDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    In = table.Column<float>(type: "real", nullable: false),
                    Out = table.Column<float>(type: "real", nullable: false),
                    Notes = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    PatientId = table.Column<int>(type: "int", nullable: true),
                    SalesBillId = table.Column<int>(type: "int", nullable: true),
                    OperationRecordId = table.Column<int>(type: "int", nullable: true),
                    ReturnedSalesBillId = table.Column<int>(type: "int", nullable: true),
                    PatientMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    ClinicBranchId = table.Column<int>(type: "int", nullable: true),
                    ClinicMoneyTransactionId = table.Column<int>(type: "int", nullable: true),
                    ClinicLockerId = table.Column<int>(type: "int", nullable: true),
                    Code = table.Column<int>(type: "int", nullable: false),
                    ClinicId = table.Column<int>(type: "int", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The identity key starts at 1.
                    table.PrimaryKey("PK_CompanyMoneyTransactions", x => x.CompanyMoneyTransactionId);
                    // Branch, locker, clinic money transaction, user and clinic links all use
                    // Restrict. None of these rows can be deleted while a company transaction
                    // points at them.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_ClinicBranches_ClinicBranchId",
                        column: x => x.ClinicBranchId,
                        principalTable: "ClinicBranches",
                        principalColumn: "ClinicBranchId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict also applies to the locker link.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_ClinicLockers_ClinicLockerId",
                        column: x => x.ClinicLockerId,
                        principalTable: "ClinicLockers",
                        principalColumn: "ClinicLockerId",
                        onDelete: ReferentialAction.Restrict);
                    // The clinic money transaction link is Restrict, and the filtered unique index
                    // below keeps it one-to-one.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_ClinicMoneyTransactions_ClinicMoneyTransactionId",
                        column: x => x.ClinicMoneyTransactionId,
                        principalTable: "ClinicMoneyTransactions",
                        principalColumn: "ClinicMoneyTransactionId",
                        onDelete: ReferentialAction.Restrict);
                    // Restrict applies to the creating user.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_ClinicUsers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is explicitly Restrict here, not left at the default.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_ClinicUsers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "ClinicUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // A clinic with company transactions cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_Clinics_ClinicId",
                        column: x => x.ClinicId,
                        principalTable: "Clinics",
                        principalColumn: "ClinicId",
                        onDelete: ReferentialAction.Restrict);
                    // The company link has no onDelete and so uses NoAction. A company with
                    // transactions cannot be deleted.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_Companies_CompanyId",
                        column: x => x.CompanyId,
                        principalTable: "Companies",
                        principalColumn: "CompanyId");
                    // An operation record with a company transaction cannot be deleted. This
                    // NoAction link does not cascade, unlike the operation record links on the
                    // prescription tables.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_OperationRecords_OperationRecordId",
                        column: x => x.OperationRecordId,
                        principalTable: "OperationRecords",
                        principalColumn: "OperationRecordId");
                    // The patient link is optional and blocks deleting a patient it references.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_Patients_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patients",
                        principalColumn: "PatientId");
                    // This points back at PatientMoneyTransactions, which gets its own link to
                    // this table at the end of Up. Both directions use NoAction.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_PatientMoneyTransactions_PatientMoneyTransactionId",
                        column: x => x.PatientMoneyTransactionId,
                        principalTable: "PatientMoneyTransactions",
                        principalColumn: "PatientMoneyTransactionId");
                    // The returned sales bill link is optional and non-unique.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_ReturnedSalesBills_ReturnedSalesBillId",
                        column: x => x.ReturnedSalesBillId,
                        principalTable: "ReturnedSalesBills",
                        principalColumn: "ReturnedSalesBillId");
                    // The sales bill link is optional. The filtered unique index below makes it
                    // one-to-one.
                    table.ForeignKey(
                        name: "FK_CompanyMoneyTransactions_SalesBills_SalesBillId",
                        column: x => x.SalesBillId,
                        principalTable: "SalesBills",
                        principalColumn: "SalesBillId");
                });

            // These indexes back the branch, clinic and locker foreign keys.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_ClinicBranchId",
                table: "CompanyMoneyTransactions",
                column: "ClinicBranchId");

            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_ClinicId",
                table: "CompanyMoneyTransactions",
                column: "ClinicId");

            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_ClinicLockerId",
                table: "CompanyMoneyTransactions",
                column: "ClinicLockerId");

            // This filtered unique index allows many rows with no clinic money transaction. A
            // non-null id may appear only once, so each clinic money transaction belongs to at
            // most one company transaction.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_ClinicMoneyTransactionId",
                table: "CompanyMoneyTransactions",
                column: "ClinicMoneyTransactionId",
                unique: true,
                filter: "[ClinicMoneyTransactionId] IS NOT NULL");

            // Code is unique per clinic, as in the other tables that carry this index.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_Code_ClinicId",
                table: "CompanyMoneyTransactions",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // This index backs the required company link and speeds listing one company's
            // transactions.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_CompanyId",
                table: "CompanyMoneyTransactions",
                column: "CompanyId");

            // These indexes back the creator and modifier links.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_CreatedId",
                table: "CompanyMoneyTransactions",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_ModifiedId",
                table: "CompanyMoneyTransactions",
                column: "ModifiedId");

            // Each operation record has at most one company transaction, and records without one
            // are unlimited. A second row for operation record 9 is rejected.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_OperationRecordId",
                table: "CompanyMoneyTransactions",
                column: "OperationRecordId",
                unique: true,
                filter: "[OperationRecordId] IS NOT NULL");

            // This index backs the optional patient link.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_PatientId",
                table: "CompanyMoneyTransactions",
                column: "PatientId");

            // This index is not unique, so several company transactions may point at the same
            // patient money transaction.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_PatientMoneyTransactionId",
                table: "CompanyMoneyTransactions",
                column: "PatientMoneyTransactionId");

            // The returned sales bill index is also non-unique, so one returned bill may be linked
            // to several company transactions.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_ReturnedSalesBillId",
                table: "CompanyMoneyTransactions",
                column: "ReturnedSalesBillId");

            // Each sales bill has at most one company transaction. Null rows are excluded from the
            // uniqueness check.
            migrationBuilder.CreateIndex(
                name: "IX_CompanyMoneyTransactions_SalesBillId",
                table: "CompanyMoneyTransactions",
                column: "SalesBillId",
                unique: true,
                filter: "[SalesBillId] IS NOT NULL");

            // The keys that point at CompanyMoneyTransactions can only be added once it exists.
            migrationBuilder.AddForeignKey(
                name: "FK_SalesBillReceipts_CompanyMoneyTransactions_CompanyMoneyTransactionId",
                table: "SalesBillReceipts",
                column: "CompanyMoneyTransactionId",
                principalTable: "CompanyMoneyTransactions",
                principalColumn: "CompanyMoneyTransactionId");

            // With this key and the reverse one on CompanyMoneyTransactions, both using NoAction,
            // a fully linked pair cannot be deleted in either order. One of the two links has to
            // be set to null first.
            migrationBuilder.AddForeignKey(
                name: "FK_PatientMoneyTransactions_CompanyMoneyTransactions_CompanyMoneyTransactionId",
                table: "PatientMoneyTransactions",
                column: "CompanyMoneyTransactionId",
                principalTable: "CompanyMoneyTransactions",
                principalColumn: "CompanyMoneyTransactionId");

            // This key uses the default NoAction. A clinic money transaction used for a package
            // redemption cannot be deleted while the package points at it.
            migrationBuilder.AddForeignKey(
                name: "FK_PatientMoneyPackages_ClinicMoneyTransactions_RedemptionClinicMoneyTransactionId",
                table: "PatientMoneyPackages",
                column: "RedemptionClinicMoneyTransactionId",
                principalTable: "ClinicMoneyTransactions",
                principalColumn: "ClinicMoneyTransactionId");

            // A locker named on a package redemption cannot be deleted while the package points at
            // it.
            migrationBuilder.AddForeignKey(
                name: "FK_PatientMoneyPackages_ClinicLockers_RedemptionLockerId",
                table: "PatientMoneyPackages",
                column: "RedemptionLockerId",
                principalTable: "ClinicLockers",
                principalColumn: "ClinicLockerId");

            // Restrict: a doctor cannot be deleted while a clinic user is restricted to them.
            migrationBuilder.AddForeignKey(
                name: "FK_ClinicUsers_Doctors_RestrictedDoctorId",
                table: "ClinicUsers",
                column: "RestrictedDoctorId",
                principalTable: "Doctors",
                principalColumn: "DoctorId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign keys on the added columns go first. SQL Server refuses to drop a column
            // that a foreign key uses, and refuses to drop a table that a foreign key references.
            migrationBuilder.DropForeignKey(
                name: "FK_ClinicUsers_Doctors_RestrictedDoctorId",
                table: "ClinicUsers");

            // This must be dropped before RedemptionLockerId is removed further down.
            migrationBuilder.DropForeignKey(
                name: "FK_PatientMoneyPackages_ClinicLockers_RedemptionLockerId",
                table: "PatientMoneyPackages");

            // This must be dropped before RedemptionClinicMoneyTransactionId is removed.
            migrationBuilder.DropForeignKey(
                name: "FK_PatientMoneyPackages_ClinicMoneyTransactions_RedemptionClinicMoneyTransactionId",
                table: "PatientMoneyPackages");

            // These two keys reference CompanyMoneyTransactions, so they must be gone before that
            // table is dropped next.
            migrationBuilder.DropForeignKey(
                name: "FK_PatientMoneyTransactions_CompanyMoneyTransactions_CompanyMoneyTransactionId",
                table: "PatientMoneyTransactions");

            // With this key dropped, no table references CompanyMoneyTransactions any more.
            migrationBuilder.DropForeignKey(
                name: "FK_SalesBillReceipts_CompanyMoneyTransactions_CompanyMoneyTransactionId",
                table: "SalesBillReceipts");

            // Dropping a table also drops its own indexes and outgoing foreign keys. None of the
            // IX_CompanyMoneyTransactions indexes need a separate DropIndex.
            migrationBuilder.DropTable(
                name: "CompanyMoneyTransactions");

            // Apart from the prescription tables, none of these new tables reference one another,
            // so their order in this run does not matter.
            migrationBuilder.DropTable(
                name: "DoctorWorkingTimeExceptions");

            migrationBuilder.DropTable(
                name: "LoyaltyOperationCategoryRates");

            // Items are dropped before OperationRecordPrescriptions and PrescriptionDrugs, because
            // their foreign keys reference both tables.
            migrationBuilder.DropTable(
                name: "OperationRecordPrescriptionItems");

            // The point, return and consumable tables reference only pre-existing tables and can
            // be dropped in any order here.
            migrationBuilder.DropTable(
                name: "PatientLoyaltyPointTransactions");

            migrationBuilder.DropTable(
                name: "ReturnedOperationRecordReceipts");

            migrationBuilder.DropTable(
                name: "ReturnedPatientBundles");

            migrationBuilder.DropTable(
                name: "SalesBillConsumables");

            // The prescriptions table can go once its items are gone.
            migrationBuilder.DropTable(
                name: "OperationRecordPrescriptions");

            // Drugs come last among the new tables, once no item references them.
            migrationBuilder.DropTable(
                name: "PrescriptionDrugs");

            // Indexes go before columns, because SQL Server will not drop a column that an index
            // still uses.
            migrationBuilder.DropIndex(
                name: "IX_SalesBillReceipts_CompanyMoneyTransactionId",
                table: "SalesBillReceipts");

            migrationBuilder.DropIndex(
                name: "IX_PatientMoneyTransactions_CompanyMoneyTransactionId",
                table: "PatientMoneyTransactions");

            // This index is dropped before its column, which is removed next.
            migrationBuilder.DropIndex(
                name: "IX_PatientMoneyPackages_RedemptionClinicMoneyTransactionId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropIndex(
                name: "IX_PatientMoneyPackages_RedemptionLockerId",
                table: "PatientMoneyPackages");

            // Both the index and the foreign key on RestrictedDoctorId are now gone, so the column
            // can be dropped last.
            migrationBuilder.DropIndex(
                name: "IX_ClinicUsers_RestrictedDoctorId",
                table: "ClinicUsers");

            // Dropping a column discards its data. Applying Up again brings the column back as
            // null on every row.
            migrationBuilder.DropColumn(
                name: "CompanyMoneyTransactionId",
                table: "SalesBillReceipts");

            migrationBuilder.DropColumn(
                name: "CompanyMoneyTransactionId",
                table: "PatientMoneyTransactions");

            // Reapplying Up restores IsRedemption as false and PayRedemption as 0 on every row,
            // whatever they held before.
            migrationBuilder.DropColumn(
                name: "IsRedemption",
                table: "PatientMoneyPackages");

            migrationBuilder.DropColumn(
                name: "PayRedemption",
                table: "PatientMoneyPackages");

            // The redemption links are dropped after their foreign keys and indexes above.
            migrationBuilder.DropColumn(
                name: "RedemptionClinicMoneyTransactionId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropColumn(
                name: "RedemptionLockerId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropColumn(
                name: "RedemptionPoints",
                table: "PatientMoneyPackages");

            // Reapplying Up resets this flag to false for every doctor.
            migrationBuilder.DropColumn(
                name: "ApplyWorkingTimeToClinicBooking",
                table: "Doctors");

            // This column goes last, once its foreign key and index have been removed.
            migrationBuilder.DropColumn(
                name: "RestrictedDoctorId",
                table: "ClinicUsers");
        }
    }
}
