/*
 * Adds a lookup table of medical operation types to the SQL Server schema, fills it with fixed
 * rows, and rebuilds the ten foreign keys that tie child record tables to MedicalOperations so
 * that their delete rule becomes Restrict. Up drops each of those keys, creates
 * MedicalOperationTypes with its audit columns, keys and indexes, re-adds the ten keys with
 * Restrict, and then runs raw SQL to insert the seed rows. Down drops the same ten keys, drops the
 * new table along with its seeded rows, and re-adds the keys with Cascade. The DbContext and
 * Migration attributes bind the class to HealthyPlusContext and give it the identifier that the
 * tooling records in the migrations history and uses to order it.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241129172256_MedicalOperationTypeTable")]
    public partial class MedicalOperationTypeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SQL Server cannot change a foreign key's delete rule in place, so each key is
            // dropped here and re-added further down under the same name. The drop must come
            // first, or the later AddForeignKey would fail because the constraint name already
            // exists.
            migrationBuilder.DropForeignKey(
                name: "FK_BloodGlucoses_MedicalOperations_MedicalOperationId",
                table: "BloodGlucoses");

            migrationBuilder.DropForeignKey(
                name: "FK_FluidsBalances_MedicalOperations_MedicalOperationId",
                table: "FluidsBalances");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationAdmissionSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationCosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationCosmeticProcedures");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationInternalSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationInternalSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationLasers_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationLasers");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationMedicines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationMedicines");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationStools_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationStools");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationUrines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationUrines");

            // This is the tenth and last drop. This list must match the AddForeignKey list below
            // name for name; a key dropped here but not re-added would leave its table with no
            // link to MedicalOperations.
            migrationBuilder.DropForeignKey(
                name: "FK_VitalSignsIntervals_MedicalOperations_MedicalOperationId",
                table: "VitalSignsIntervals");

            // Every column except ModifiedId and ModifiedDate is NOT NULL, so any insert must give
            // each text column a value, even an empty string. The identity annotation "1, 1" means
            // seed 1 and step 1, so generated ids run 1, 2, 3 unless rows are inserted with
            // explicit ids.
            migrationBuilder.CreateTable(
                name: "MedicalOperationTypes",
                columns: table => new
                {
                    MedicalOperationTypeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    NameAr = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    NameEn = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DescriptionAr = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DescriptionEn = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Image = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Contorller = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Url = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedId = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ModifiedId = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    ModifiedDate = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key sits on the identity column. The seed SQL below writes
                    // explicit values into it, so those values must not already exist in the
                    // table, or the insert fails on this key.
                    table.PrimaryKey("PK_MedicalOperationTypes", x => x.MedicalOperationTypeId);
                    // CreatedId must hold an existing Mangers.Id, and its type nvarchar(450) must
                    // match that key column. With Restrict, deleting a Mangers row that created
                    // any type row fails instead of removing or nulling the type row.
                    table.ForeignKey(
                        name: "FK_MedicalOperationTypes_Mangers_CreatedId",
                        column: x => x.CreatedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // ModifiedId is nullable, and a NULL passes the foreign key check. A row that
                    // was never modified therefore needs no manager here, while any non-null value
                    // must exist in Mangers, and that Mangers row then cannot be deleted.
                    table.ForeignKey(
                        name: "FK_MedicalOperationTypes_Mangers_ModifiedId",
                        column: x => x.ModifiedId,
                        principalTable: "Mangers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Indexing CreatedId lets the foreign key check on a Mangers delete, and joins to
            // Mangers, find referencing rows without a table scan. This works because
            // nvarchar(450) can be an index key column, whereas nvarchar(max) cannot.
            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationTypes_CreatedId",
                table: "MedicalOperationTypes",
                column: "CreatedId");

            // This index on ModifiedId is non-unique, so any number of rows with a NULL ModifiedId
            // can sit in it side by side.
            migrationBuilder.CreateIndex(
                name: "IX_MedicalOperationTypes_ModifiedId",
                table: "MedicalOperationTypes",
                column: "ModifiedId");

            // The key is re-added with Restrict. From now on, deleting a MedicalOperations row
            // that still has BloodGlucoses rows fails with a constraint error, so those child rows
            // have to be removed or repointed first.
            migrationBuilder.AddForeignKey(
                name: "FK_BloodGlucoses_MedicalOperations_MedicalOperationId",
                table: "BloodGlucoses",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_FluidsBalances_MedicalOperations_MedicalOperationId",
                table: "FluidsBalances",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationAdmissionSheets",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationCosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationCosmeticProcedures",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationInternalSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationInternalSheets",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            // The same Restrict rule applies to MedicalOperationLasers. A laser record now blocks
            // deletion of its operation instead of being removed with it.
            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationLasers_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationLasers",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationMedicines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationMedicines",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationStools_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationStools",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationUrines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationUrines",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            // This is the last of the ten re-added keys. Together they mean no MedicalOperations
            // row can be deleted while any of these ten tables still references it.
            migrationBuilder.AddForeignKey(
                name: "FK_VitalSignsIntervals_MedicalOperations_MedicalOperationId",
                table: "VitalSignsIntervals",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Restrict);

            // IDENTITY_INSERT ON lets the INSERT give MedicalOperationTypeId values 2 to 8
            // explicitly instead of taking generated ones. It is switched OFF at the end because a
            // session can have it ON for only one table at a time. After the insert, SQL Server
            // moves the identity's current value to the highest inserted id, so the next row added
            // without an id gets 9. No row with id 1 is inserted. The doubled apostrophe in
            // "patient''s" is how T-SQL escapes a quote inside a literal.
            string sql = @"
                    SET IDENTITY_INSERT MedicalOperationTypes ON;
                    INSERT INTO MedicalOperationTypes (
                        MedicalOperationTypeId,
                        NameAr,
                        NameEn,
                        DescriptionAr,
                        DescriptionEn,
                        Image,
                        Contorller,
                        Url,
                        CreatedId,
                        CreatedDate,
                        ModifiedId,
                        ModifiedDate
                    )
                    VALUES
                     (2, N'جلسة ليزر', 'Laser Session', N'من خلال هذه الشاشات يمكنك تسجيل نوع البشرة وعدد النبضات والمنطقة ... الخ', N'Through these screens, you can record skin type, No. of pulses, Area, ... etc', '', N'Laser', '/laser', '662b2f29-9861-46d0-8a07-d5d9952366c3', N'2024-11-29', NULL, NULL)
                    ,(3, N'تحليل البول', 'Urine Analysis', N'تسمح لك هذه الشاشات بتوثيق كل جانب من جوانب تحليل بول المريض.', N'These screens allow you to document every aspect of the patient''s urine analysis.', '', N'Urine', '/urine', '662b2f29-9861-46d0-8a07-d5d9952366c3', N'2024-11-29', NULL, NULL)
                    ,(4, N'تحليل البراز', 'Stool Analysis', N'تسمح لك هذه الشاشات بتوثيق كل جانب من جوانب تحليل براز المريض.', N'These screens allow you to document every aspect of the patient''s stool analysis.', '', N'Stool', '/stool', '662b2f29-9861-46d0-8a07-d5d9952366c3', N'2024-11-29', NULL, NULL)
                    ,(5, N'اجراء تجميل', 'Cosmetic Procedure', N'من خلال هذه الشاشات ، يمكنك تسجيل بيانات اجراء التجميل مثل النوع والتصنيف والمنطقة ... الخ', N'Through these screens, you can record cosmetic procedure data such as type, classification, region, etc.', '', N'MedicalOperationCosmeticProcedure', '/cosmetic-procedure', '662b2f29-9861-46d0-8a07-d5d9952366c3', N'2024-11-29', NULL, NULL)
                    ,(6, N'', 'Admission Sheet', N'', N'', '', N'AdmissionSheet', '/admission-sheet', '662b2f29-9861-46d0-8a07-d5d9952366c3', N'2024-11-29', NULL, NULL)
                    ,(7, N'', 'Internal Sheet', N'', N'', '', N'InternalSheet', '/internal-sheet', '662b2f29-9861-46d0-8a07-d5d9952366c3', N'2024-11-29', NULL, NULL)
                    ,(8, N'', 'Vital Sign Sheet', N'', N'', '', N'VitalSignSheetController', '/vital-sign-sheet', '662b2f29-9861-46d0-8a07-d5d9952366c3', N'2024-11-29', NULL, NULL)
                    SET IDENTITY_INSERT MedicalOperationTypes OFF;
            ";

            // The seed runs last in Up, once the table and both of its Mangers keys exist. The
            // CreatedId in every row must already be present in Mangers; otherwise the CreatedId
            // foreign key rejects the insert and the migration stops. The rows with ids 6 to 8 use
            // empty strings for the Arabic name and both descriptions, and every row uses an empty
            // Image, because those columns are NOT NULL.
            migrationBuilder.Sql(sql);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down mirrors Up. It drops the ten Restrict keys by the same names so they can be
            // recreated with Cascade, which again needs a drop before the add.
            migrationBuilder.DropForeignKey(
                name: "FK_BloodGlucoses_MedicalOperations_MedicalOperationId",
                table: "BloodGlucoses");

            migrationBuilder.DropForeignKey(
                name: "FK_FluidsBalances_MedicalOperations_MedicalOperationId",
                table: "FluidsBalances");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationAdmissionSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationCosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationCosmeticProcedures");
            
            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationInternalSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationInternalSheets");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationLasers_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationLasers");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationMedicines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationMedicines");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationStools_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationStools");

            migrationBuilder.DropForeignKey(
                name: "FK_MedicalOperationUrines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationUrines");

            migrationBuilder.DropForeignKey(
                name: "FK_VitalSignsIntervals_MedicalOperations_MedicalOperationId",
                table: "VitalSignsIntervals");

            // Dropping the table also removes the seeded rows, its two Mangers foreign keys and
            // both indexes, so the seed needs no separate delete. No other table shown here
            // references MedicalOperationTypes, so nothing blocks the drop.
            migrationBuilder.DropTable(
                name: "MedicalOperationTypes");

            // The key is re-added with Cascade, the reverse of Up. After Down, deleting a
            // MedicalOperations row also deletes its BloodGlucoses rows instead of failing.
            migrationBuilder.AddForeignKey(
                name: "FK_BloodGlucoses_MedicalOperations_MedicalOperationId",
                table: "BloodGlucoses",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_FluidsBalances_MedicalOperations_MedicalOperationId",
                table: "FluidsBalances",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationAdmissionSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationAdmissionSheets",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationCosmeticProcedures_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationCosmeticProcedures",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationInternalSheets_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationInternalSheets",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationLasers_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationLasers",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationMedicines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationMedicines",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationStools_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationStools",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_MedicalOperationUrines_MedicalOperations_MedicalOperationId",
                table: "MedicalOperationUrines",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);

            // This is the last of the ten Cascade keys. After Down, deleting one MedicalOperations
            // row removes its dependent rows in all ten tables in the same statement.
            migrationBuilder.AddForeignKey(
                name: "FK_VitalSignsIntervals_MedicalOperations_MedicalOperationId",
                table: "VitalSignsIntervals",
                column: "MedicalOperationId",
                principalTable: "MedicalOperations",
                principalColumn: "MedicalOperationId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
