using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241204183016_IdentityNoneStatusAndType")]
    public partial class IdentityNoneStatusAndType : Migration
    {
        /// <summary>
        /// Makes BookingStatuses.BookingStatusId a plain key that the application assigns
        /// (DatabaseGenerated None). SQL Server cannot take IDENTITY off a column, so the key moves
        /// to a new int column with the same values. MedicalOperationTypes gets the same change in
        /// MedicalOperationTypeScript.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key cannot be dropped while foreign keys refer to it.
            migrationBuilder.DropForeignKey(
                name: "FK_Bookings_BookingStatuses_BookingStatusId",
                table: "Bookings");

            migrationBuilder.DropForeignKey(
                name: "FK_BookingStatusLogs_BookingStatuses_BookingStatusId",
                table: "BookingStatusLogs");

            migrationBuilder.DropPrimaryKey(
                name: "PK_BookingStatuses",
                table: "BookingStatuses");

            migrationBuilder.RenameColumn(
                name: "BookingStatusId",
                table: "BookingStatuses",
                newName: "IdentityBookingStatusId");

            migrationBuilder.AddColumn<int>(
                name: "BookingStatusId",
                table: "BookingStatuses",
                type: "int",
                nullable: true);

            migrationBuilder.Sql("UPDATE BookingStatuses SET BookingStatusId = IdentityBookingStatusId;");

            migrationBuilder.AlterColumn<int>(
                name: "BookingStatusId",
                table: "BookingStatuses",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            migrationBuilder.DropColumn(
                name: "IdentityBookingStatusId",
                table: "BookingStatuses");

            migrationBuilder.AddPrimaryKey(
                name: "PK_BookingStatuses",
                table: "BookingStatuses",
                column: "BookingStatusId");

            migrationBuilder.AddForeignKey(
                name: "FK_Bookings_BookingStatuses_BookingStatusId",
                table: "Bookings",
                column: "BookingStatusId",
                principalTable: "BookingStatuses",
                principalColumn: "BookingStatusId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_BookingStatusLogs_BookingStatuses_BookingStatusId",
                table: "BookingStatusLogs",
                column: "BookingStatusId",
                principalTable: "BookingStatuses",
                principalColumn: "BookingStatusId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <summary>
        /// Gives BookingStatusId its IDENTITY back. IDENTITY can only come with a new column, whose
        /// values cannot be updated, so the rows are set aside in a temporary table and put back
        /// with IDENTITY_INSERT under their own ids.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_Bookings_BookingStatuses_BookingStatusId",
                table: "Bookings");

            migrationBuilder.DropForeignKey(
                name: "FK_BookingStatusLogs_BookingStatuses_BookingStatusId",
                table: "BookingStatusLogs");

            migrationBuilder.DropPrimaryKey(
                name: "PK_BookingStatuses",
                table: "BookingStatuses");

            migrationBuilder.Sql(@"
                SELECT * INTO #BookingStatuses FROM BookingStatuses;
                DELETE FROM BookingStatuses;");

            migrationBuilder.DropColumn(
                name: "BookingStatusId",
                table: "BookingStatuses");

            migrationBuilder.AddColumn<int>(
                name: "BookingStatusId",
                table: "BookingStatuses",
                type: "int",
                nullable: false)
                .Annotation("SqlServer:Identity", "1, 1");

            // The column list is read from the table, so every column comes back as it was.
            migrationBuilder.Sql(@"
                DECLARE @columns nvarchar(max) = (
                    SELECT STRING_AGG(QUOTENAME([name]), N', ')
                    FROM sys.columns
                    WHERE [object_id] = OBJECT_ID(N'[dbo].[BookingStatuses]'));
                DECLARE @sql nvarchar(max) =
                    N'SET IDENTITY_INSERT [dbo].[BookingStatuses] ON; ' +
                    N'INSERT INTO [dbo].[BookingStatuses] (' + @columns + N') SELECT ' + @columns + N' FROM #BookingStatuses; ' +
                    N'SET IDENTITY_INSERT [dbo].[BookingStatuses] OFF;';
                EXEC sp_executesql @sql;
                DROP TABLE #BookingStatuses;");

            migrationBuilder.AddPrimaryKey(
                name: "PK_BookingStatuses",
                table: "BookingStatuses",
                column: "BookingStatusId");

            migrationBuilder.AddForeignKey(
                name: "FK_Bookings_BookingStatuses_BookingStatusId",
                table: "Bookings",
                column: "BookingStatusId",
                principalTable: "BookingStatuses",
                principalColumn: "BookingStatusId",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_BookingStatusLogs_BookingStatuses_BookingStatusId",
                table: "BookingStatusLogs",
                column: "BookingStatusId",
                principalTable: "BookingStatuses",
                principalColumn: "BookingStatusId",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
