using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class AddCompanyMoneyTransaction : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Foreign keys go first. SQL Server refuses to drop a table that a foreign key still
            // references, or a column that a constraint still uses.
            migrationBuilder.DropForeignKey(
                name: "FK_ClinicUsers_Doctors_RestrictedDoctorId",
                table: "ClinicUsers");

            migrationBuilder.DropForeignKey(
                name: "FK_PatientMoneyPackages_ClinicLockers_RedemptionLockerId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropForeignKey(
                name: "FK_PatientMoneyPackages_ClinicMoneyTransactions_RedemptionClinicMoneyTransactionId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropForeignKey(
                name: "FK_PatientMoneyTransactions_CompanyMoneyTransactions_CompanyMoneyTransactionId",
                table: "PatientMoneyTransactions");

            migrationBuilder.DropForeignKey(
                name: "FK_SalesBillReceipts_CompanyMoneyTransactions_CompanyMoneyTransactionId",
                table: "SalesBillReceipts");

            // CompanyMoneyTransactions can only be dropped here because the receipt and
            // patient-transaction keys pointing at it were removed above.
            migrationBuilder.DropTable(
                name: "CompanyMoneyTransactions");

            migrationBuilder.DropTable(
                name: "DoctorWorkingTimeExceptions");

            migrationBuilder.DropTable(
                name: "LoyaltyOperationCategoryRates");

            migrationBuilder.DropTable(
                name: "OperationRecordPrescriptionItems");

            migrationBuilder.DropTable(
                name: "PatientLoyaltyPointTransactions");

            migrationBuilder.DropTable(
                name: "ReturnedOperationRecordReceipts");

            migrationBuilder.DropTable(
                name: "ReturnedPatientBundles");

            migrationBuilder.DropTable(
                name: "SalesBillConsumables");

            // These two come after the other tables, so any table above that references them is
            // already gone when they are dropped.
            migrationBuilder.DropTable(
                name: "OperationRecordPrescriptions");

            migrationBuilder.DropTable(
                name: "PrescriptionDrugs");

            // Indexes on the columns dropped below must be removed first, since SQL Server will
            // not drop a column an index depends on.
            migrationBuilder.DropIndex(
                name: "IX_SalesBillReceipts_CompanyMoneyTransactionId",
                table: "SalesBillReceipts");

            migrationBuilder.DropIndex(
                name: "IX_PatientMoneyTransactions_CompanyMoneyTransactionId",
                table: "PatientMoneyTransactions");

            migrationBuilder.DropIndex(
                name: "IX_PatientMoneyPackages_RedemptionClinicMoneyTransactionId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropIndex(
                name: "IX_PatientMoneyPackages_RedemptionLockerId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropIndex(
                name: "IX_ClinicUsers_RestrictedDoctorId",
                table: "ClinicUsers");

            // Dropping columns discards their data, so running Up again recreates them without the
            // old values.
            migrationBuilder.DropColumn(
                name: "CompanyMoneyTransactionId",
                table: "SalesBillReceipts");

            migrationBuilder.DropColumn(
                name: "CompanyMoneyTransactionId",
                table: "PatientMoneyTransactions");

            migrationBuilder.DropColumn(
                name: "IsRedemption",
                table: "PatientMoneyPackages");

            migrationBuilder.DropColumn(
                name: "PayRedemption",
                table: "PatientMoneyPackages");

            migrationBuilder.DropColumn(
                name: "RedemptionClinicMoneyTransactionId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropColumn(
                name: "RedemptionLockerId",
                table: "PatientMoneyPackages");

            migrationBuilder.DropColumn(
                name: "RedemptionPoints",
                table: "PatientMoneyPackages");

            migrationBuilder.DropColumn(
                name: "ApplyWorkingTimeToClinicBooking",
                table: "Doctors");

            migrationBuilder.DropColumn(
                name: "RestrictedDoctorId",
                table: "ClinicUsers");
        }
    }
}
