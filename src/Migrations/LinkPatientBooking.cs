/*
 * Applies one schema change to the database. Up adds a non-null time-of-day column to three record
 * tables, nullable integer columns to Bookings and BookingOperations, and a unique optional link
 * from BookingOperations to OperationRecords. Down removes the same objects, dropping the
 * dependent key and index first.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20240928090810_LinkPatientBooking")]
    public partial class LinkPatientBooking : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows receive the zero default, so each gets 00:00:00 as its RecordTime; the
            // other two RecordTime columns below work the same way.
            migrationBuilder.AddColumn<TimeSpan>(
                name: "RecordTime",
                table: "VitalSignsIntervals",
                type: "time",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));

            migrationBuilder.AddColumn<TimeSpan>(
                name: "RecordTime",
                table: "FluidsBalances",
                type: "time",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));

            // Because the column is nullable, existing bookings hold NULL and no default value is
            // needed; the two BookingOperations columns below follow the same rule.
            migrationBuilder.AddColumn<int>(
                name: "AutoCorrectPatientIdBy",
                table: "Bookings",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "OperationRecordId",
                table: "BookingOperations",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "SetOperationRecordBy",
                table: "BookingOperations",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<TimeSpan>(
                name: "RecordTime",
                table: "BloodGlucoses",
                type: "time",
                nullable: false,
                defaultValue: new TimeSpan(0, 0, 0, 0, 0));

            // The filter applies uniqueness only to non-null values, so any number of operations
            // may have no record. An OperationRecord can be linked to at most one operation: a
            // second row with OperationRecordId 7 would be rejected.
            migrationBuilder.CreateIndex(
                name: "IX_BookingOperations_OperationRecordId",
                table: "BookingOperations",
                column: "OperationRecordId",
                unique: true,
                filter: "[OperationRecordId] IS NOT NULL");

            // Restrict makes deleting an OperationRecord fail while a BookingOperation still
            // references it, rather than cascading the delete or clearing the link.
            migrationBuilder.AddForeignKey(
                name: "FK_BookingOperations_OperationRecords_OperationRecordId",
                table: "BookingOperations",
                column: "OperationRecordId",
                principalTable: "OperationRecords",
                principalColumn: "OperationRecordId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The key and the index are dropped before the columns because both depend on
            // OperationRecordId, and SQL Server rejects dropping a column that they still use.
            migrationBuilder.DropForeignKey(
                name: "FK_BookingOperations_OperationRecords_OperationRecordId",
                table: "BookingOperations");

            migrationBuilder.DropIndex(
                name: "IX_BookingOperations_OperationRecordId",
                table: "BookingOperations");

            migrationBuilder.DropColumn(
                name: "RecordTime",
                table: "VitalSignsIntervals");

            migrationBuilder.DropColumn(
                name: "RecordTime",
                table: "FluidsBalances");

            migrationBuilder.DropColumn(
                name: "AutoCorrectPatientIdBy",
                table: "Bookings");

            migrationBuilder.DropColumn(
                name: "OperationRecordId",
                table: "BookingOperations");

            migrationBuilder.DropColumn(
                name: "SetOperationRecordBy",
                table: "BookingOperations");

            // Dropping the RecordTime columns discards every time value recorded in them since Up
            // ran.
            migrationBuilder.DropColumn(
                name: "RecordTime",
                table: "BloodGlucoses");
        }
    }
}
