/*
 * Up swaps the DoctorRatio column on OperationRecords for an integer CalculationMethodDoctorRatio
 * defaulting to 1, and adds two non-null real columns and one bit column to Doctors. Down drops
 * those four columns and adds DoctorRatio back as a non-null real defaulting to 0, so the ratios
 * held before Up are not restored.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250802151730_UpdateForDoctorMigration")]
    public partial class UpdateForDoctorMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping DoctorRatio discards its stored values, and nothing in Up copies them into
            // the new column.
            migrationBuilder.DropColumn(
                name: "DoctorRatio",
                table: "OperationRecords");

            // Because this column is non-null with a default of 1, every row already in
            // OperationRecords gets 1 when the column is added.
            migrationBuilder.AddColumn<int>(
                name: "CalculationMethodDoctorRatio",
                table: "OperationRecords",
                type: "int",
                nullable: false,
                defaultValue: 1);

            // Non-null columns need defaults to be added to a Doctors table that already has rows,
            // so each existing doctor starts with 0, 0 and false.
            migrationBuilder.AddColumn<float>(
                name: "PulsePrice",
                table: "Doctors",
                type: "real",
                nullable: false,
                defaultValue: 0f);

            migrationBuilder.AddColumn<float>(
                name: "PulseRatio",
                table: "Doctors",
                type: "real",
                nullable: false,
                defaultValue: 0f);

            migrationBuilder.AddColumn<bool>(
                name: "RatioBasedPulsesNumber",
                table: "Doctors",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // Update existing records to set a non-null value
            migrationBuilder.Sql(@"
                UPDATE OperationRecords
                SET CalculationMethodDoctorRatio = 1
                WHERE CalculationMethodDoctorRatio IS NULL;");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CalculationMethodDoctorRatio",
                table: "OperationRecords");

            migrationBuilder.DropColumn(
                name: "PulsePrice",
                table: "Doctors");

            migrationBuilder.DropColumn(
                name: "PulseRatio",
                table: "Doctors");

            migrationBuilder.DropColumn(
                name: "RatioBasedPulsesNumber",
                table: "Doctors");

            // DoctorRatio comes back as non-null, so each row gets the default 0 rather than its
            // value from before Up.
            migrationBuilder.AddColumn<float>(
                name: "DoctorRatio",
                table: "OperationRecords",
                type: "real",
                nullable: false,
                defaultValue: 0f);
        }
    }
}
