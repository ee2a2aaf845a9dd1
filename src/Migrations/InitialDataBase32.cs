using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.SqlServer.Metadata;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class InitialDataBase32 : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables are dropped leaf-first. SQL Server refuses DROP TABLE on a table that a
            // foreign key still references, so a table holding a foreign key must be dropped
            // before the table it points to. Moving a drop later than its target makes the
            // rollback fail at that statement.
            migrationBuilder.DropTable(
                name: "BookingOperations");

            migrationBuilder.DropTable(
                name: "ClinicBranchOperations");

            migrationBuilder.DropTable(
                name: "ClinicConfigurations");

            migrationBuilder.DropTable(
                name: "ClinicUserClinicBranchs");

            migrationBuilder.DropTable(
                name: "ClinicUserClinicLockers");

            migrationBuilder.DropTable(
                name: "ClinicUserClinicModules");

            migrationBuilder.DropTable(
                name: "ClinicUserClinicRooms");

            migrationBuilder.DropTable(
                name: "ClinicUserClinicStocks");

            migrationBuilder.DropTable(
                name: "ClinicUserConfigurations");

            migrationBuilder.DropTable(
                name: "ClinicUserPermissions");

            migrationBuilder.DropTable(
                name: "ClinicUserRefreshTokens");

            migrationBuilder.DropTable(
                name: "Companies");

            migrationBuilder.DropTable(
                name: "DeviceLasers");

            migrationBuilder.DropTable(
                name: "DoctorMoneyTransactions");

            migrationBuilder.DropTable(
                name: "DoctorOperationRatios");

            migrationBuilder.DropTable(
                name: "DoctorOperationTimes");

            migrationBuilder.DropTable(
                name: "DoctorRefreshTokens");

            migrationBuilder.DropTable(
                name: "DrugPrices");

            migrationBuilder.DropTable(
                name: "Expenses");

            migrationBuilder.DropTable(
                name: "HubConnections");

            migrationBuilder.DropTable(
                name: "IPInfos");

            migrationBuilder.DropTable(
                name: "MangerRefreshTokens");

            migrationBuilder.DropTable(
                name: "MedicalOperationCosmeticProcedures");

            migrationBuilder.DropTable(
                name: "MedicalOperationLasers");

            migrationBuilder.DropTable(
                name: "MedicalOperationLookups");

            migrationBuilder.DropTable(
                name: "MedicalOperationStools");

            migrationBuilder.DropTable(
                name: "MedicalOperationTypeSpecialities");

            migrationBuilder.DropTable(
                name: "MedicalOperationUrines");

            migrationBuilder.DropTable(
                name: "Messages");

            migrationBuilder.DropTable(
                name: "Occupations");

            migrationBuilder.DropTable(
                name: "OperationRecordConsumables");

            migrationBuilder.DropTable(
                name: "OperationRecordReceipts");

            migrationBuilder.DropTable(
                name: "OrderRequestItems");

            migrationBuilder.DropTable(
                name: "PatientBundleConsumings");

            migrationBuilder.DropTable(
                name: "PatientBundlePayments");

            migrationBuilder.DropTable(
                name: "PatientFiles");

            migrationBuilder.DropTable(
                name: "PurchaseInvoiceItems");

            migrationBuilder.DropTable(
                name: "StockIncomingItems");

            migrationBuilder.DropTable(
                name: "StockOutcomingItems");

            migrationBuilder.DropTable(
                name: "StockTransferItems");

            migrationBuilder.DropTable(
                name: "SupplierMoneyTransactions");

            // From this drop on, the list moves toward tables that others pointed at. The order
            // among the leaf drops above matters less than their all coming before the tables
            // below.
            migrationBuilder.DropTable(
                name: "Bookings");

            migrationBuilder.DropTable(
                name: "ClinicModules");

            migrationBuilder.DropTable(
                name: "PartTypePermissionTypes");

            migrationBuilder.DropTable(
                name: "ExpenseCategories");

            migrationBuilder.DropTable(
                name: "MedicalOperations");

            migrationBuilder.DropTable(
                name: "OperationRecordDrugs");

            migrationBuilder.DropTable(
                name: "PatientMoneyPackages");

            migrationBuilder.DropTable(
                name: "PatientMoneyTransactions");

            migrationBuilder.DropTable(
                name: "OrderRequests");

            migrationBuilder.DropTable(
                name: "BundleItems");

            migrationBuilder.DropTable(
                name: "PatientBundles");

            migrationBuilder.DropTable(
                name: "PatientFileWorkerTokens");

            migrationBuilder.DropTable(
                name: "StockIncomings");

            migrationBuilder.DropTable(
                name: "StockOutcomings");

            migrationBuilder.DropTable(
                name: "StockTransfers");

            migrationBuilder.DropTable(
                name: "PurchaseInvoices");

            migrationBuilder.DropTable(
                name: "BookingStatuses");

            migrationBuilder.DropTable(
                name: "ClinicRooms");

            migrationBuilder.DropTable(
                name: "Modules");

            // DoctorUsers is dropped well before Doctors, so no foreign key from it can block the
            // later drop.
            migrationBuilder.DropTable(
                name: "DoctorUsers");

            migrationBuilder.DropTable(
                name: "OperationDrugs");

            migrationBuilder.DropTable(
                name: "OperationRecords");

            migrationBuilder.DropTable(
                name: "ClinicMoneyTransactions");

            migrationBuilder.DropTable(
                name: "PatientVisaTypes");

            migrationBuilder.DropTable(
                name: "Bundles");

            migrationBuilder.DropTable(
                name: "StockDocumentClassifications");

            migrationBuilder.DropTable(
                name: "ClinicStocks");

            migrationBuilder.DropTable(
                name: "Suppliers");

            migrationBuilder.DropTable(
                name: "DrugUnits");

            migrationBuilder.DropTable(
                name: "Devices");

            migrationBuilder.DropTable(
                name: "Doctors");

            migrationBuilder.DropTable(
                name: "Nurses");

            migrationBuilder.DropTable(
                name: "OperationRecordDiscountReasons");

            migrationBuilder.DropTable(
                name: "Operations");

            // Patients comes only after every patient bundle, file and money table above. A
            // patient-owned table placed after this line would stop the drop.
            migrationBuilder.DropTable(
                name: "Patients");

            migrationBuilder.DropTable(
                name: "ClinicLockers");

            migrationBuilder.DropTable(
                name: "StockDocumentClassificationTypes");

            migrationBuilder.DropTable(
                name: "SupplierCompanys");

            migrationBuilder.DropTable(
                name: "Drugs");

            migrationBuilder.DropTable(
                name: "Units");

            migrationBuilder.DropTable(
                name: "DoctorSpecialities");

            migrationBuilder.DropTable(
                name: "OperationCategories");

            migrationBuilder.DropTable(
                name: "BloodTypes");

            migrationBuilder.DropTable(
                name: "HeardAboutUs");

            migrationBuilder.DropTable(
                name: "Surnames");

            migrationBuilder.DropTable(
                name: "ClinicBranches");

            migrationBuilder.DropTable(
                name: "DrugCategories");

            migrationBuilder.DropTable(
                name: "Townships");

            // ClinicUsers is dropped late because many of the join, token and permission tables
            // above carry its key.
            migrationBuilder.DropTable(
                name: "ClinicUsers");

            migrationBuilder.DropTable(
                name: "Towns");

            // Clinics comes after ClinicBranches and ClinicUsers so any keys those tables held on
            // it are already gone.
            migrationBuilder.DropTable(
                name: "Clinics");

            migrationBuilder.DropTable(
                name: "States");

            // Countries follows States, Towns and Townships to keep the location lookups dropped
            // from the most specific to the least.
            migrationBuilder.DropTable(
                name: "Countries");

            // Mangers is the last drop, after MangerRefreshTokens and every other table, so no
            // surviving table can reference it when it is removed.
            migrationBuilder.DropTable(
                name: "Mangers");
        }
    }
}
