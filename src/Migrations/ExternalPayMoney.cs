/*
 * Entity Framework Core migration for SQL Server. It unlinks the CreatedId and ModifiedId columns
 * of ClinicMoneyTransactions and PatientMoneyPackages from ClinicUsers, widens them, and pairs
 * each with a new integer type column that is backfilled and then limited by check constraints. It
 * also adds a patient flag to ClinicLockers and a unique Code and ClinicId index on
 * ReturnedPatientMoneyPackages, and re-creates that table's three foreign keys with Restrict
 * deletes. Up works in a fixed order: keys and indexes are removed before the columns they cover
 * change, and data updates run before the checks they must pass. Down reverses each step and
 * restores the earlier delete rules.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250402024216_ExternalPayMoney")]
    public partial class ExternalPayMoney : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // These keys must go first because SQL Server will not change the type of a column
            // that a foreign key still depends on. Up does not re-create them, so afterwards these
            // IDs in the two money tables are no longer checked against ClinicUsers.Id.
            migrationBuilder.DropForeignKey(
                name: "FK_ClinicMoneyTransactions_ClinicUsers_CreatedId",
                table: "ClinicMoneyTransactions");

            migrationBuilder.DropForeignKey(
                name: "FK_ClinicMoneyTransactions_ClinicUsers_ModifiedId",
                table: "ClinicMoneyTransactions");

            migrationBuilder.DropForeignKey(
                name: "FK_PatientMoneyPackages_ClinicUsers_CreatedId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropForeignKey(
                name: "FK_PatientMoneyPackages_ClinicUsers_ModifiedId",
                table: "PatientMoneyPackages");

            // The three ReturnedPatientMoneyPackages keys are dropped only so they can be re-added
            // at the end of Up with ReferentialAction.Restrict.
            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_ClinicUsers_CreatedId",
                table: "ReturnedPatientMoneyPackages");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_ClinicUsers_ModifiedId",
                table: "ReturnedPatientMoneyPackages");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_Clinics_ClinicId",
                table: "ReturnedPatientMoneyPackages");

            // These indexes would block the widening below, and an nvarchar(max) column cannot be
            // an index key. They are therefore removed rather than rebuilt, so lookups on these ID
            // columns lose their index.
            migrationBuilder.DropIndex(
                name: "IX_PatientMoneyPackages_CreatedId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropIndex(
                name: "IX_PatientMoneyPackages_ModifiedId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropIndex(
                name: "IX_ClinicMoneyTransactions_CreatedId",
                table: "ClinicMoneyTransactions");

            migrationBuilder.DropIndex(
                name: "IX_ClinicMoneyTransactions_ModifiedId",
                table: "ClinicMoneyTransactions");

            // ModifiedId stays nullable and only its length limit is lifted, so existing values
            // are kept unchanged.
            migrationBuilder.AlterColumn<string>(
                name: "ModifiedId",
                table: "PatientMoneyPackages",
                type: "nvarchar(max)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(450)",
                oldNullable: true);

            // CreatedId keeps NOT NULL. Widening from 450 characters to max cannot truncate any
            // stored value.
            migrationBuilder.AlterColumn<string>(
                name: "CreatedId",
                table: "PatientMoneyPackages",
                type: "nvarchar(max)",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(450)");

            // Existing rows receive 0 from the default, which lies outside the 1 to 4 range
            // enforced later. The UPDATE statements below must therefore run before the check
            // constraints are added.
            migrationBuilder.AddColumn<int>(
                name: "CreatedByType",
                table: "PatientMoneyPackages",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // There is no default, so every existing row starts as NULL here; only rows with a
            // ModifiedId are filled in later.
            migrationBuilder.AddColumn<int>(
                name: "ModifiedByType",
                table: "PatientMoneyPackages",
                type: "int",
                nullable: true);

            // This is the same widening applied to ClinicMoneyTransactions, and it depends on the
            // key and index on this column having been dropped above.
            migrationBuilder.AlterColumn<string>(
                name: "ModifiedId",
                table: "ClinicMoneyTransactions",
                type: "nvarchar(max)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(450)",
                oldNullable: true);

            migrationBuilder.AlterColumn<string>(
                name: "CreatedId",
                table: "ClinicMoneyTransactions",
                type: "nvarchar(max)",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(450)");

            // This is the same pair of type columns for ClinicMoneyTransactions, with the same 0
            // default that the backfill has to replace.
            migrationBuilder.AddColumn<int>(
                name: "CreatedByType",
                table: "ClinicMoneyTransactions",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "ModifiedByType",
                table: "ClinicMoneyTransactions",
                type: "int",
                nullable: true);

            // Every existing locker row gets false through the default, so no locker is marked
            // available to patients until it is updated.
            migrationBuilder.AddColumn<bool>(
                name: "AvailableToPatient",
                table: "ClinicLockers",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // Building this unique index fails if existing rows already share a Code within one
            // ClinicId. Afterwards, the same Code may repeat only across different clinics.
            migrationBuilder.CreateIndex(
                name: "IX_ReturnedPatientMoneyPackages_Code_ClinicId",
                table: "ReturnedPatientMoneyPackages",
                columns: new[] { "Code", "ClinicId" },
                unique: true);

            // Every existing row gets 2 as its CreatedByType, replacing the 0 default. Without
            // this, the check constraints below would reject the 0 values and the migration would
            // stop.
            migrationBuilder.Sql("UPDATE ClinicMoneyTransactions SET CreatedByType = 2");
            migrationBuilder.Sql("UPDATE PatientMoneyPackages SET CreatedByType = 2");
            // ModifiedByType follows ModifiedId: a row with ModifiedId NULL keeps ModifiedByType
            // NULL, so the two columns stay null together.
            migrationBuilder.Sql("UPDATE ClinicMoneyTransactions SET ModifiedByType = 2 WHERE ModifiedId IS NOT NULL");
            migrationBuilder.Sql("UPDATE PatientMoneyPackages SET ModifiedByType = 2 WHERE ModifiedId IS NOT NULL");

            // Thêm CHECK CONSTRAINT
            migrationBuilder.AddCheckConstraint(
                name: "CK_CreatedByType_ValidValues2",
                table: "PatientMoneyPackages",
                sql: "[CreatedByType] IN (1,2,3,4)");

            // The explicit IS NULL branch lets never-modified rows pass. The CreatedByType check
            // needs no such branch because that column is NOT NULL.
            migrationBuilder.AddCheckConstraint(
                name: "CK_ModifiedByType_ValidValues2",
                table: "PatientMoneyPackages",
                sql: "[ModifiedByType] IS NULL OR [ModifiedByType] IN (1,2,3,4)");

            // The names differ only by suffix (2 for PatientMoneyPackages, 1 here, none for
            // Bookings) because check constraint names must be unique in the schema, and Down
            // drops them by these exact names. An insert that omits CreatedByType falls back to
            // the 0 default and is rejected, so writers must supply a value from 1 to 4.
            migrationBuilder.AddCheckConstraint(
                name: "CK_CreatedByType_ValidValues1",
                table: "ClinicMoneyTransactions",
                sql: "[CreatedByType] IN (1,2,3,4)");

            migrationBuilder.AddCheckConstraint(
                name: "CK_ModifiedByType_ValidValues1",
                table: "ClinicMoneyTransactions",
                sql: "[ModifiedByType] IS NULL OR [ModifiedByType] IN (1,2,3,4)");

            // Bookings gains no columns here, so its CreatedByType and ModifiedByType columns must
            // already exist. Every current row must already hold 1 to 4 (or NULL for
            // ModifiedByType), or adding these checks fails.
            migrationBuilder.AddCheckConstraint(
                name: "CK_CreatedByType_ValidValues",
                table: "Bookings",
                sql: "[CreatedByType] IN (1,2,3,4)");

            migrationBuilder.AddCheckConstraint(
                name: "CK_ModifiedByType_ValidValues",
                table: "Bookings",
                sql: "[ModifiedByType] IS NULL OR [ModifiedByType] IN (1,2,3,4)");

            // Restrict is emitted on SQL Server as NO ACTION. Deleting a ClinicUsers row that a
            // returned package still references now fails, where the Cascade that Down restores
            // would delete the package.
            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_ClinicUsers_CreatedId",
                table: "ReturnedPatientMoneyPackages",
                column: "CreatedId",
                principalTable: "ClinicUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_ClinicUsers_ModifiedId",
                table: "ReturnedPatientMoneyPackages",
                column: "ModifiedId",
                principalTable: "ClinicUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Deleting a clinic that still has returned packages is refused under this rule, while
            // the Cascade rule restored by Down removes those packages along with the clinic.
            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_Clinics_ClinicId",
                table: "ReturnedPatientMoneyPackages",
                column: "ClinicId",
                principalTable: "Clinics",
                principalColumn: "ClinicId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops these keys first so it can re-create them at its end with their earlier
            // delete rules.
            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_ClinicUsers_CreatedId",
                table: "ReturnedPatientMoneyPackages");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_ClinicUsers_ModifiedId",
                table: "ReturnedPatientMoneyPackages");

            migrationBuilder.DropForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_Clinics_ClinicId",
                table: "ReturnedPatientMoneyPackages");

            // Once this unique index is gone, duplicate Code and ClinicId pairs can be stored
            // again.
            migrationBuilder.DropIndex(
                name: "IX_ReturnedPatientMoneyPackages_Code_ClinicId",
                table: "ReturnedPatientMoneyPackages");

            // Check constraints are dropped before the columns they test, because SQL Server
            // refuses to drop a column that a constraint still references. The Bookings checks are
            // removed too, but the Bookings columns stay.
            migrationBuilder.DropCheckConstraint(
                name: "CK_CreatedByType_ValidValues2",
                table: "PatientMoneyPackages");

            migrationBuilder.DropCheckConstraint(
                name: "CK_ModifiedByType_ValidValues2",
                table: "PatientMoneyPackages");

            migrationBuilder.DropCheckConstraint(
                name: "CK_CreatedByType_ValidValues1",
                table: "ClinicMoneyTransactions");

            migrationBuilder.DropCheckConstraint(
                name: "CK_ModifiedByType_ValidValues1",
                table: "ClinicMoneyTransactions");

            migrationBuilder.DropCheckConstraint(
                name: "CK_CreatedByType_ValidValues",
                table: "Bookings");

            migrationBuilder.DropCheckConstraint(
                name: "CK_ModifiedByType_ValidValues",
                table: "Bookings");

            // Dropping these columns discards every stored type value, including any changed after
            // the backfill. Reapplying Up would set every CreatedByType back to 2.
            migrationBuilder.DropColumn(
                name: "CreatedByType",
                table: "PatientMoneyPackages");

            migrationBuilder.DropColumn(
                name: "ModifiedByType",
                table: "PatientMoneyPackages");

            migrationBuilder.DropColumn(
                name: "CreatedByType",
                table: "ClinicMoneyTransactions");

            migrationBuilder.DropColumn(
                name: "ModifiedByType",
                table: "ClinicMoneyTransactions");

            // Locker availability flags are lost here, and reapplying Up resets them all to false.
            migrationBuilder.DropColumn(
                name: "AvailableToPatient",
                table: "ClinicLockers");

            // Narrowing back to nvarchar(450) makes the column indexable again. The ALTER fails if
            // any ID written since Up is longer than 450 characters.
            migrationBuilder.AlterColumn<string>(
                name: "ModifiedId",
                table: "PatientMoneyPackages",
                type: "nvarchar(450)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true);

            migrationBuilder.AlterColumn<string>(
                name: "CreatedId",
                table: "PatientMoneyPackages",
                type: "nvarchar(450)",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)");

            migrationBuilder.AlterColumn<string>(
                name: "ModifiedId",
                table: "ClinicMoneyTransactions",
                type: "nvarchar(450)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true);

            migrationBuilder.AlterColumn<string>(
                name: "CreatedId",
                table: "ClinicMoneyTransactions",
                type: "nvarchar(450)",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)");

            // The indexes come back only after all four columns are narrowed, because an
            // nvarchar(max) column cannot be an index key.
            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_CreatedId",
                table: "PatientMoneyPackages",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientMoneyPackages_ModifiedId",
                table: "PatientMoneyPackages",
                column: "ModifiedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_CreatedId",
                table: "ClinicMoneyTransactions",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_ClinicMoneyTransactions_ModifiedId",
                table: "ClinicMoneyTransactions",
                column: "ModifiedId");

            // Adding these keys checks every existing row. Any CreatedId or ModifiedId stored
            // while no key was in place that does not match a ClinicUsers.Id makes Down fail.
            migrationBuilder.AddForeignKey(
                name: "FK_ClinicMoneyTransactions_ClinicUsers_CreatedId",
                table: "ClinicMoneyTransactions",
                column: "CreatedId",
                principalTable: "ClinicUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_ClinicMoneyTransactions_ClinicUsers_ModifiedId",
                table: "ClinicMoneyTransactions",
                column: "ModifiedId",
                principalTable: "ClinicUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_PatientMoneyPackages_ClinicUsers_CreatedId",
                table: "PatientMoneyPackages",
                column: "CreatedId",
                principalTable: "ClinicUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_PatientMoneyPackages_ClinicUsers_ModifiedId",
                table: "PatientMoneyPackages",
                column: "ModifiedId",
                principalTable: "ClinicUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            // Here CreatedId and ClinicId cascade deletes, so removing a user or clinic removes
            // its returned packages. ModifiedId gets no onDelete and falls back to no action.
            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_ClinicUsers_CreatedId",
                table: "ReturnedPatientMoneyPackages",
                column: "CreatedId",
                principalTable: "ClinicUsers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_ClinicUsers_ModifiedId",
                table: "ReturnedPatientMoneyPackages",
                column: "ModifiedId",
                principalTable: "ClinicUsers",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_ReturnedPatientMoneyPackages_Clinics_ClinicId",
                table: "ReturnedPatientMoneyPackages",
                column: "ClinicId",
                principalTable: "Clinics",
                principalColumn: "ClinicId",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
