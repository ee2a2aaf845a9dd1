/*
 * Declares the database indexes for the clinic data model, almost all of them unique, so that the
 * database itself rejects duplicate rows. The single static Apply method receives the EF Core
 * ModelBuilder and registers each index, so it only takes effect if called while the model is
 * being built. Most entities get a composite (Code, ClinicId) index, which keeps codes unique
 * inside one clinic while letting different clinics reuse them. Other indexes make a foreign key
 * unique, so at most one row points at a given record. Three unique indexes and one non-composite
 * index carry a SQL filter that leaves NULL rows out of the uniqueness check.
 */
using QuaviRex.BookingSection;
using QuaviRex.BundleSection;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.DeviceSection;
using QuaviRex.DrugSection;
using QuaviRex.ExpenseSection;
using QuaviRex.MangerSection;
using QuaviRex.MedicalOperationSection;
using QuaviRex.MedicalOperationSection.CosmeticSection;
using QuaviRex.MedicalOperationSection.DietSection;
using QuaviRex.MedicalOperationSection.InfertilitySection.Lookup;
using QuaviRex.MedicalOperationSection.InjectionMap;
using QuaviRex.MedicalOperationSection.PrescriptionSection;
using QuaviRex.MedicineSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.OperationSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.StaffSection;
using QuaviRex.StockTransactionSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.StockTransactionSection.Sales;
using QuaviRex.SupplierSection;
using QuaviRex.TuningSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal static class HasIndexRelation
    {
        /// <summary>
        /// Each line calls Entity&lt;T&gt;(), which adds T to the model if it is not there yet,
        /// then HasIndex and IsUnique; the order of the lines does not matter because each index is
        /// independent. When SaveChanges inserts or updates a row that breaks one of these unique
        /// indexes, the database refuses it and EF Core raises DbUpdateException. The indexes only
        /// exist in the database once a migration or schema creation includes them.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // Example: clinic 1 and clinic 2 may each have a branch with Code "B1", but a second
            // "B1" in clinic 1 is rejected. Code is the leading column, so the index can also
            // serve lookups by Code alone, though not by ClinicId alone.
            modelBuilder.Entity<ClinicBranch>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ClinicConfig>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // A second unique index on the same entity, separate from the Code one: each clinic
            // may hold at most one config row for a given TypeId.
            modelBuilder.Entity<ClinicConfig>().HasIndex(p => new { p.TypeId, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ClinicLocker>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ClinicRoom>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ClinicMoneyTransaction>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ClinicStock>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // Single-column unique index: a given RelatedClinicMoneyTransactionId value can appear
            // on only one transaction row, so links between transactions are at most one-to-one.
            modelBuilder.Entity<ClinicMoneyTransaction>().HasIndex(p => p.RelatedClinicMoneyTransactionId).IsUnique(true);
            // Unlike most indexes here, ClinicUser email and user name are unique across all
            // clinics, not per clinic. The anonymous type with one property builds the same index
            // as p => p.Email.
            modelBuilder.Entity<ClinicUser>().HasIndex(p => new { p.Email }).IsUnique(true);
            modelBuilder.Entity<ClinicUser>().HasIndex(p => new { p.UserName }).IsUnique(true);
            modelBuilder.Entity<ClinicUserConfig>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // Each user may hold only one config row per TypeId.
            modelBuilder.Entity<ClinicUserConfig>().HasIndex(p => new { p.ClinicUserId, p.TypeId }).IsUnique(true);
            // This link between a user and a clinic may exist only once per pair, so adding the
            // same clinic to a user twice fails.
            modelBuilder.Entity<ClinicUserRelatedClinic>().HasIndex(p => new { p.ClinicUserId, p.ClinicId }).IsUnique(true);
            // A user can be granted a given part-and-permission combination only once.
            modelBuilder.Entity<ClinicUserPermission>().HasIndex(p => new { p.PartTypePermissionTypeId, p.ClinicUserId }).IsUnique(true);
            // As with ClinicUser, Manger email and user name are unique across the whole database.
            modelBuilder.Entity<Manger>().HasIndex(p => new { p.Email }).IsUnique(true);
            modelBuilder.Entity<Manger>().HasIndex(p => new { p.UserName }).IsUnique(true);
            modelBuilder.Entity<Device>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<DeviceLaser>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<DeviceDailyLog>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // Allows at most one daily log per device, LogDate value and clinic. Uniqueness
            // compares the stored LogDate exactly, so it limits logs to one per day only if that
            // value carries no time part.
            modelBuilder.Entity<DeviceDailyLog>().HasIndex(p => new { p.DeviceId, p.LogDate, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<DeviceDailyLogAttachment>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Drug>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // Barcodes, like codes, are unique per clinic, and the two indexes are checked
            // separately. A drug must therefore clash with neither index.
            modelBuilder.Entity<Drug>().HasIndex(p => new { p.Barcode, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<DrugCategory>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<DrugCompany>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<DrugUnit>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Unit>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // DoctorUser credentials are unique globally, matching ClinicUser and Manger rather
            // than the per-clinic PatientUser rule.
            modelBuilder.Entity<DoctorUser>().HasIndex(p => new { p.Email }).IsUnique(true);
            modelBuilder.Entity<DoctorUser>().HasIndex(p => new { p.UserName }).IsUnique(true);
            modelBuilder.Entity<Doctor>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<DoctorOperationRatio>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<DoctorOperationTime>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<DoctorWorkingTime>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Nurse>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Staff>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StaffLedgerEntry>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StaffPayPeriod>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StaffAttendanceDay>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StaffInstallmentPlan>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<DoctorMoneyTransaction>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // At most one doctor money transaction may reference a given operation record.
            modelBuilder.Entity<DoctorMoneyTransaction>().HasIndex(p => p.OperationRecordId).IsUnique(true);
            // Each clinic money transaction can back at most one doctor money transaction.
            modelBuilder.Entity<DoctorMoneyTransaction>().HasIndex(p => p.ClinicMoneyTransactionId).IsUnique(true);
            modelBuilder.Entity<MP_CosmeticProcedure>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<MP_Laser>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<MP_DietHistory>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<MP_DietHistoryFollowup>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Prescription>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PrescriptionItem>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<MP_FollowUpInfertilityOperation>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<MP_FollowUpInfertilityTransferType>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<MP_FollowUpInfertilityTechnique>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<MedicalOperation>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<OperationRecord>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<OperationRecordConsumable>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<OperationRecordDiscountReason>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<OperationRecordDrug>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // Each OperationRecordDrugId can be tied to at most one consumable row.
            modelBuilder.Entity<OperationRecordConsumable>().HasIndex(p => new { p.OperationRecordDrugId }).IsUnique(true);
            modelBuilder.Entity<OperationRecordReceipt>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Operation>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<OperationCategory>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // An operation can be attached to a branch only once. The pair is unique, not either
            // column alone.
            modelBuilder.Entity<ClinicBranchOperation>().HasIndex(p => new { p.ClinicBranchId, p.OperationId }).IsUnique(true);
            modelBuilder.Entity<Company>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<CompanyMoneyTransaction>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // Each clinic money transaction backs at most one company money transaction.
            modelBuilder.Entity<CompanyMoneyTransaction>().HasIndex(p => p.ClinicMoneyTransactionId).IsUnique(true);
            // The filter is raw SQL in SQL Server bracket quoting and leaves rows with a NULL
            // SalesBillId out of the index. Many company transactions may therefore have no sales
            // bill, while any non-null SalesBillId can appear only once. SQL Server treats NULLs
            // as equal in an unfiltered unique index, so without the filter a second NULL row
            // would be rejected.
            modelBuilder.Entity<CompanyMoneyTransaction>().HasIndex(p => p.SalesBillId).IsUnique(true)
                .HasFilter("[SalesBillId] IS NOT NULL");
            // Same filtered pattern as SalesBillId: any number of rows without an operation
            // record, but at most one per operation record.
            modelBuilder.Entity<CompanyMoneyTransaction>().HasIndex(p => p.OperationRecordId).IsUnique(true)
                .HasFilter("[OperationRecordId] IS NOT NULL");
            modelBuilder.Entity<Occupation>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Surname>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PatientClassification>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PatientBundle>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PatientBundlePayment>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // The Visa and Cash transaction ids are indexed separately, not as a pair, so each id
            // must be unique in its own column.
            modelBuilder.Entity<PatientBundlePayment>().HasIndex(p => p.VisaClinicMoneyTransactionId).IsUnique(true);
            modelBuilder.Entity<PatientBundlePayment>().HasIndex(p => p.CashClinicMoneyTransactionId).IsUnique(true);
            modelBuilder.Entity<PatientBundleConsuming>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // An operation record can be consumed from a patient bundle at most once.
            modelBuilder.Entity<PatientBundleConsuming>().HasIndex(p => p.OperationRecordId).IsUnique(true);
            modelBuilder.Entity<PatientBundleItemTransfer>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PatientBundleItemTransferConsuming>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // At most one transferred-item consumption may point at a given operation record.
            modelBuilder.Entity<PatientBundleItemTransferConsuming>().HasIndex(p => p.OperationRecordId).IsUnique(true);
            modelBuilder.Entity<PatientBundlePatientPackage>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PatientMoneyPackage>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // Same separate-column rule as PatientBundlePayment: each Visa id and each Cash id may
            // back only one money package.
            modelBuilder.Entity<PatientMoneyPackage>().HasIndex(p => p.VisaClinicMoneyTransactionId).IsUnique(true);
            modelBuilder.Entity<PatientMoneyPackage>().HasIndex(p => p.CashClinicMoneyTransactionId).IsUnique(true);
            modelBuilder.Entity<ReturnedPatientMoneyPackage>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // Each clinic money transaction can back only one returned money package.
            modelBuilder.Entity<ReturnedPatientMoneyPackage>().HasIndex(p => new { p.ClinicMoneyTransactionId }).IsUnique(true);
            modelBuilder.Entity<ReturnedPatientBundle>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // ReturnedPatientBundle has three separate unique transaction columns. Each is checked
            // on its own, so the same id value in two different columns of the table is not caught
            // by these indexes.
            modelBuilder.Entity<ReturnedPatientBundle>().HasIndex(p => new { p.ClinicMoneyTransactionId }).IsUnique(true);
            modelBuilder.Entity<ReturnedPatientBundle>().HasIndex(p => new { p.CashClinicMoneyTransactionId }).IsUnique(true);
            modelBuilder.Entity<ReturnedPatientBundle>().HasIndex(p => new { p.VisaClinicMoneyTransactionId }).IsUnique(true);
            // Patient credentials are scoped by clinic. Example: the same email may register at
            // clinic 1 and clinic 2, but not twice at clinic 1.
            modelBuilder.Entity<PatientUser>().HasIndex(p => new { p.Email, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PatientUser>().HasIndex(p => new { p.UserName, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Patient>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PatientFile>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PatientNote>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ReceptionNote>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PatientInjectionMark>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // BodyZone codes are unique across the database, with no ClinicId in the key.
            modelBuilder.Entity<BodyZone>().HasIndex(p => p.Code).IsUnique(true);
            // A body zone can be linked to a given medical operation only once.
            modelBuilder.Entity<DietHistoryBodyZone>().HasIndex(p => new { p.MedicalOperationId, p.BodyZoneId }).IsUnique(true);
            modelBuilder.Entity<PatientMoneyTransaction>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // As with the other payment entities, each Visa and each Cash clinic transaction id
            // may appear on at most one patient money transaction.
            modelBuilder.Entity<PatientMoneyTransaction>().HasIndex(p => p.VisaClinicMoneyTransactionId).IsUnique(true);
            modelBuilder.Entity<PatientMoneyTransaction>().HasIndex(p => p.CashClinicMoneyTransactionId).IsUnique(true);
            modelBuilder.Entity<PatientVisaType>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PatientFileWorkerToken>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ReturnedSalesBillItem>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ReturnedSalesBill>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<SalesBill>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<SalesBillItem>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<SalesBillConsumable>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // The filter excludes rows whose SalesBillItemId is NULL, so any number of consumables
            // can lack an item while each non-null item id maps to at most one consumable.
            modelBuilder.Entity<SalesBillConsumable>().HasIndex(p => new { p.SalesBillItemId }).IsUnique(true).HasFilter("[SalesBillItemId] IS NOT NULL");
            modelBuilder.Entity<SalesBillReceipt>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ReturnedPurchaseInvoice>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ReturnedPurchaseInvoiceItem>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PurchaseInvoice>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<PurchaseInvoiceItem>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StockIncoming>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StockIncomingItem>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StockOutcoming>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StockOutcomingItem>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StockTransfer>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StockTransferItem>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<OrderRequest>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<OrderRequestItem>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<StockDocumentClassification>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Supplier>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<SupplierCompany>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<SupplierMoneyTransaction>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // Each clinic money transaction backs at most one supplier money transaction.
            modelBuilder.Entity<SupplierMoneyTransaction>().HasIndex(p => p.ClinicMoneyTransactionId).IsUnique(true);
            modelBuilder.Entity<SupplierBankCheck>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // A bank check is tied to at most one clinic money transaction and at most one
            // supplier money transaction, each enforced by its own index.
            modelBuilder.Entity<SupplierBankCheck>().HasIndex(p => p.ClinicMoneyTransactionId).IsUnique(true);
            modelBuilder.Entity<SupplierBankCheck>().HasIndex(p => p.SupplierMoneyTransactionId).IsUnique(true);
            modelBuilder.Entity<ClinicBank>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Expense>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<ExpenseCategory>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // Each clinic money transaction can be claimed by only one expense.
            modelBuilder.Entity<Expense>().HasIndex(p => p.ClinicMoneyTransactionId).IsUnique(true);
            // Each part type and permission type combination is defined once. ClinicUserPermission
            // above references these rows by their id.
            modelBuilder.Entity<PartTypePermissionType>().HasIndex(p => new { p.PartTypeId, p.PermissionTypeId }).IsUnique(true);
            modelBuilder.Entity<Bundle>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<BundleItem>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<Booking>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<BookingStatusLog>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            modelBuilder.Entity<BookingHistoryLog>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
            // IsUnique() with no argument is the same as IsUnique(true). The filter lets many
            // booking operations have no operation record while any non-null OperationRecordId
            // belongs to only one booking operation.
            modelBuilder.Entity<BookingOperation>()
                .HasIndex(p => p.OperationRecordId)
                .IsUnique()
                .HasFilter("[OperationRecordId] IS NOT NULL");
            // Medicine and MedicineCompany are keyed by Key alone, so the value must be unique
            // across the whole database, not per clinic.
            modelBuilder.Entity<Medicine>().HasIndex(p => new {p.Key}).IsUnique(true);
            modelBuilder.Entity<MedicineCompany>().HasIndex(p => new {p.Key}).IsUnique(true);
            // Unlike Medicine, MedicineDose follows the per-clinic (Code, ClinicId) rule.
            modelBuilder.Entity<MedicineDose>().HasIndex(p => new { p.Code, p.ClinicId }).IsUnique(true);
        }

    }
}
