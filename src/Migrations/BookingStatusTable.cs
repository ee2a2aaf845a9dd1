/*
 * Adds audit columns to the BookingStatuses table: creator and modifier ids that reference
 * Mangers.Id, plus creation and modification timestamps. Up adds the four nullable columns,
 * indexes and links the two id columns, then stamps every existing row with a fixed creator and
 * the current time. Down removes keys, indexes and columns in that order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240824135714_BookingStatusTable")]
    public partial class BookingStatusTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<DateTime>(
                name: "CreatedDate",
                table: "BookingStatuses",
                type: "datetime2",
                nullable: true,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // At 450 characters the column stays within SQL Server's 900-byte limit for index
            // keys, so it can be indexed and used as a foreign key below.
            migrationBuilder.AddColumn<string>(
                name: "CreatedId",
                table: "BookingStatuses",
                type: "nvarchar(450)",
                nullable: true,
                defaultValue: "");

            migrationBuilder.AddColumn<DateTime>(
                name: "ModifiedDate",
                table: "BookingStatuses",
                type: "datetime2",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "ModifiedId",
                table: "BookingStatuses",
                type: "nvarchar(450)",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_BookingStatuses_CreatedId",
                table: "BookingStatuses",
                column: "CreatedId");

            migrationBuilder.CreateIndex(
                name: "IX_BookingStatuses_ModifiedId",
                table: "BookingStatuses",
                column: "ModifiedId");

            // Restrict blocks deleting a Mangers row while any booking status still names it as
            // creator; ModifiedId below gets the same rule.
            migrationBuilder.AddForeignKey(
                name: "FK_BookingStatuses_Mangers_CreatedId",
                table: "BookingStatuses",
                column: "CreatedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_BookingStatuses_Mangers_ModifiedId",
                table: "BookingStatuses",
                column: "ModifiedId",
                principalTable: "Mangers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Restrict);


            // This runs after the foreign key exists, so the fixed id must already be in
            // Mangers.Id or the update fails. With no WHERE clause it sets every row's creator and
            // GETDATE(), the server's local time, leaving ModifiedId and ModifiedDate untouched.
            migrationBuilder.Sql("UPDATE BookingStatuses" +
                " SET CreatedId = N'662b2f29-9861-46d0-8a07-d5d9952366c3', CreatedDate = GETDATE()");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Keys and indexes go first because SQL Server will not drop a column that a
            // constraint or index still references.
            migrationBuilder.DropForeignKey(
                name: "FK_BookingStatuses_Mangers_CreatedId",
                table: "BookingStatuses");

            migrationBuilder.DropForeignKey(
                name: "FK_BookingStatuses_Mangers_ModifiedId",
                table: "BookingStatuses");

            migrationBuilder.DropIndex(
                name: "IX_BookingStatuses_CreatedId",
                table: "BookingStatuses");

            migrationBuilder.DropIndex(
                name: "IX_BookingStatuses_ModifiedId",
                table: "BookingStatuses");

            // Dropping the columns discards all stored audit data; running Up again re-stamps rows
            // with the time of that run.
            migrationBuilder.DropColumn(
                name: "CreatedDate",
                table: "BookingStatuses");

            migrationBuilder.DropColumn(
                name: "CreatedId",
                table: "BookingStatuses");

            migrationBuilder.DropColumn(
                name: "ModifiedDate",
                table: "BookingStatuses");

            migrationBuilder.DropColumn(
                name: "ModifiedId",
                table: "BookingStatuses");
        }
    }
}
