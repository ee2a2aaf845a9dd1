/*
 * Moves the patient and clinic-configuration schema from SMS and WhatsApp columns to feedback
 * columns. Up drops one clinic flag, renames four columns in place so their data survives, and
 * adds two nullable columns. Down drops the two added columns, renames the four back and recreates
 * the dropped flag. EF Core runs Up when this migration is applied and Down when it is reverted.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240520053259_FeedBackCol")]
    public partial class FeedBackCol : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards each row's stored value, and Down has no way to bring
            // it back.
            migrationBuilder.DropColumn(
                name: "SMSAfterOperationRecord",
                table: "ClinicConfigurations");

            // RenameColumn keeps existing values, so each patient's stored date carries over under
            // the new name.
            migrationBuilder.RenameColumn(
                name: "LastSMSMessageDate",
                table: "Patients",
                newName: "LastFeedBackMessageDate");

            migrationBuilder.RenameColumn(
                name: "WhatsAppAfterOperationRecord",
                table: "ClinicConfigurations",
                newName: "FeedBackAfterOperationRecord");

            migrationBuilder.RenameColumn(
                name: "SMSMessagesIntervalByDay",
                table: "ClinicConfigurations",
                newName: "FeedBackMessagesIntervalByDay");

            migrationBuilder.RenameColumn(
                name: "SMSMessage",
                table: "ClinicConfigurations",
                newName: "FeedBackMessage");

            // Both new columns are nullable, so existing clinic configuration rows get NULL and no
            // default value is needed.
            migrationBuilder.AddColumn<string>(
                name: "AllSysSenderName",
                table: "ClinicConfigurations",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "FeedbackOperationRecordBy",
                table: "ClinicConfigurations",
                type: "int",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping these columns loses anything written into them since Up ran.
            migrationBuilder.DropColumn(
                name: "AllSysSenderName",
                table: "ClinicConfigurations");

            migrationBuilder.DropColumn(
                name: "FeedbackOperationRecordBy",
                table: "ClinicConfigurations");

            // These four renames restore the original names with their data intact; they don't
            // depend on each other, so their order doesn't matter.
            migrationBuilder.RenameColumn(
                name: "LastFeedBackMessageDate",
                table: "Patients",
                newName: "LastSMSMessageDate");

            migrationBuilder.RenameColumn(
                name: "FeedBackMessagesIntervalByDay",
                table: "ClinicConfigurations",
                newName: "SMSMessagesIntervalByDay");

            migrationBuilder.RenameColumn(
                name: "FeedBackMessage",
                table: "ClinicConfigurations",
                newName: "SMSMessage");

            migrationBuilder.RenameColumn(
                name: "FeedBackAfterOperationRecord",
                table: "ClinicConfigurations",
                newName: "WhatsAppAfterOperationRecord");

            // The column is non-nullable, so existing rows need a default, and every row comes
            // back as false rather than the value it held before Up.
            migrationBuilder.AddColumn<bool>(
                name: "SMSAfterOperationRecord",
                table: "ClinicConfigurations",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }
    }
}
