/*
 * Sets up Entity Framework Core relationships in which Clinic is the principal of a long run of
 * one-to-many relationships, plus one that hangs off ClinicModule and one in which ClinicGroup is
 * the principal of Clinic. Each chain pairs a collection navigation on the principal with the
 * reference navigation back on the dependent and gives that foreign key DeleteBehavior.Restrict,
 * so deleting a principal never cascades and stays blocked while dependent rows still point at it.
 * Apply only mutates the ModelBuilder it is handed, so it must run while the model is being built,
 * before the context uses it. Foreign key property names and whether each link is required are not
 * set here; EF Core conventions on the dependent types decide both.
 */
using QuaviRex.BookingSection;
using QuaviRex.BundleSection;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.DeviceSection;
using QuaviRex.DrugSection;
using QuaviRex.ExpenseSection;
using QuaviRex.MedicalOperationSection;
using QuaviRex.MedicalOperationSection.CosmeticSection;
using QuaviRex.MedicalOperationSection.CosmeticSection.Lookup;
using QuaviRex.MedicalOperationSection.DietSection;
using QuaviRex.MedicalOperationSection.InfertilitySection.Lookup;
using QuaviRex.MedicalOperationSection.PrescriptionSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.MedicineSection;
using QuaviRex.MessageSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.OperationSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.StockTransactionSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.StockTransactionSection.Sales;
using QuaviRex.SupplierSection;
using QuaviRex.TuningSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    /// <summary>
    /// Holds no state; its single member works only on the ModelBuilder passed to it.
    /// </summary>
    internal static class ClinicRelation
    {
        /// <summary>
        /// Each chain starts at the principal with Entity, names its collection with HasMany, and
        /// names the inverse with WithOne so both navigations map to one relationship and one
        /// foreign key rather than two. Each chain configures a different relationship, so the
        /// chains can be reordered without changing the model. Nothing is returned; the builder is
        /// changed in place.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // With Restrict, EF Core neither deletes ClinicModule rows nor clears their foreign
            // keys when their Clinic is deleted, and the database constraint keeps the Clinic row
            // until every referencing ClinicModule row is removed or repointed.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ClinicModule)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ClinicStock)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ClinicBranch)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ClinicConfig)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ClinicLocker)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            // ClinicUser rows reference Clinic directly, so a clinic that still has users cannot
            // be deleted; users must be removed or moved to another clinic first.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ClinicUser)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ClinicMoneyTransaction)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // This chain starts at ClinicModule, not Clinic, so it adds a second level: a
            // ClinicUserClinicModule row blocks deleting its ClinicModule, which in turn blocks
            // deleting the Clinic. Removal therefore has to go link rows first, then modules, then
            // the clinic.
            modelBuilder.Entity<ClinicModule>()
                .HasMany(u => u.ClinicUserClinicModule)
                .WithOne(u => u.ClinicModule)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ClinicRoom)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            // ClinicUserRelatedClinic is configured separately from ClinicUser, so its rows hold
            // their own foreign key to Clinic and block a clinic delete on their own.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ClinicUserRelatedClinic)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Here Clinic is the dependent: each Clinic points at a ClinicGroup, and a group that
            // still has Clinic rows cannot be deleted. Whether a Clinic must belong to a group
            // follows from the nullability of its foreign key property, which is left to
            // convention.
            modelBuilder.Entity<ClinicGroup>()
                .HasMany(u => u.Clinic)
                .WithOne(u => u.ClinicGroup)
                .OnDelete(DeleteBehavior.Restrict);

            // Operation, OperationCategory and OperationDrug each get their own restricted key to
            // Clinic, even where they may also reference one another, so none of them can be left
            // pointing at a deleted clinic.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Operation)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.OperationCategory)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.OperationDrug)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // The drug lookups and the drugs themselves each carry a direct Clinic reference;
            // every one of these tables must be emptied of a clinic's rows before that clinic can
            // go.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DrugCategory)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Drug)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DrugUnit)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Unit)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DrugCompany)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Device, DeviceLaser, DeviceDailyLog and DeviceDailyLogAttachment are all tied
            // straight to Clinic; an attachment row alone is enough to block deleting its clinic.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Device)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DeviceLaser)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DeviceDailyLog)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DeviceDailyLogAttachment)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Expense and ExpenseCategory follow the same rule: no cascade, so a clinic with
            // recorded expenses or categories stays in the database.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Expense)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ExpenseCategory)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // The sales bill, its items, its receipts and its consumables each reference Clinic
            // directly, not only through the bill, so any one of these rows blocks a clinic delete
            // by itself.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.SalesBill)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.SalesBillItem)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.SalesBillReceipt)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.SalesBillConsumable)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Returned sales bills and their items get the same direct, restricted link as the
            // sales tables.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ReturnedSalesBill)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ReturnedSalesBillItem)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Purchase invoices, their items and the returned invoice tables below each hold their
            // own foreign key to Clinic.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PurchaseInvoice)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PurchaseInvoiceItem)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ReturnedPurchaseInvoice)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ReturnedPurchaseInvoiceItem)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Stock incoming and outcoming headers and items are configured pairwise, header then
            // item, each with its own restricted key.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.StockIncoming)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.StockIncomingItem)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.StockOutcoming)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.StockOutcomingItem)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // OrderRequest and OrderRequestItem follow the same header-and-item pattern.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.OrderRequest)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.OrderRequestItem)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // StockTransfer is the only dependent here with two references to Clinic, Clinic and
            // ToClinic. With two navigations between the same pair of types EF Core cannot pair
            // them by convention, so this chain pairs StockTransfer with Clinic and the next pairs
            // StockTransfer1 with ToClinic, giving two separate foreign keys.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.StockTransfer)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            // The key for this relationship is found by convention from the ToClinic navigation.
            // Example: a transfer row from clinic 1 to clinic 2 blocks deleting clinic 1 through
            // the first key and clinic 2 through this one.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.StockTransfer1)
                .WithOne(u => u.ToClinic)
                .OnDelete(DeleteBehavior.Restrict);
            // StockTransferItem links only to the sending side's navigation name, Clinic, so its
            // rows block a delete of that clinic only.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.StockTransferItem)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // StockDocumentClassification rows are scoped to a clinic the same way, with no
            // cascade.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.StockDocumentClassification)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Surname, PatientClassification, Company, CompanyMoneyTransaction and Occupation are
            // each stored per clinic with a direct restricted key, so a clinic's lookup rows must
            // be removed before the clinic.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Surname)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientClassification)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Company)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.CompanyMoneyTransaction)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Occupation)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // All six patient bundle tables reference Clinic directly; a consuming or transfer row
            // blocks a clinic delete even though it sits below a PatientBundle row.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientBundle)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientBundlePayment)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientBundleConsuming)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientBundleItemTransfer)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientBundleItemTransferConsuming)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientBundlePatientPackage)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // PatientVisaType is another per-clinic row with a restricted key.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientVisaType)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Patient and the money, package and returned-bundle tables after it each keep their
            // own Clinic key, so removing a clinic's patients does not clear its patient money
            // records.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Patient)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientMoneyTransaction)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientMoneyPackage)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ReturnedPatientMoneyPackage)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ReturnedPatientBundle)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            // PatientFileWorkerToken and PatientUser rows likewise block deleting their clinic
            // until they are removed.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PatientFileWorkerToken)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
               .HasMany(u => u.PatientUser)
               .WithOne(u => u.Clinic)
               .OnDelete(DeleteBehavior.Restrict);

            // The MP_ cosmetic tables, procedure, procedure type and laser, each carry a direct
            // Clinic reference with Restrict.
            modelBuilder.Entity<Clinic>()
               .HasMany(u => u.MP_CosmeticProcedure)
               .WithOne(u => u.Clinic)
               .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.MP_CosmeticProcedureType)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.MP_Laser)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // MP_DietHistory and MP_DietHistoryFollowup are linked to Clinic separately, so
            // follow-up rows must be cleared along with their histories.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.MP_DietHistory)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.MP_DietHistoryFollowup)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // The three MP_FollowUpInfertility tables are tied to Clinic individually, with the
            // same delete rule.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.MP_FollowUpInfertilityOperation)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.MP_FollowUpInfertilityTransferType)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.MP_FollowUpInfertilityTechnique)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Prescription and PrescriptionItem each hold a Clinic key; items are not removed when
            // their clinic or prescription is deleted through this relationship.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Prescription)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.PrescriptionItem)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // MedicalOperation rows reference Clinic directly and block a clinic delete.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.MedicalOperation)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // The operation record tables, including the discount-reason lookup, consumables,
            // receipts and drugs, each get their own restricted Clinic key.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.OperationRecordDiscountReason)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.OperationRecord)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.OperationRecordConsumable)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.OperationRecordReceipt)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.OperationRecordDrug)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // SupplierCompany, Supplier, SupplierMoneyTransaction and SupplierBankCheck are each
            // scoped to a clinic; money and check rows keep a clinic in place on their own.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.SupplierCompany)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Supplier)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.SupplierMoneyTransaction)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.SupplierBankCheck)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // ClinicBank rows are tied to a single clinic and prevent its deletion.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.ClinicBank)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // DoctorUser, Doctor and the doctor working time, operation ratio and operation time
            // tables each reference Clinic directly with no cascade.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DoctorUser)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Doctor)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DoctorWorkingTime)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DoctorOperationRatio)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DoctorOperationTime)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Nurse rows follow the same per-clinic rule as the doctor tables.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Nurse)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // DoctorMoneyTransaction keeps its own Clinic key, so doctor payments block a clinic
            // delete even after Doctor rows are handled.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.DoctorMoneyTransaction)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // MedicalOperationDoctorLog rows likewise stay tied to their clinic and must be
            // removed before it.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.MedicalOperationDoctorLog)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Bundle and BundleItem each reference Clinic directly, configured as a pair.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Bundle)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.BundleItem)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // Booking and its status and history logs each get a restricted Clinic key, so log
            // rows alone can block deleting a clinic.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Booking)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.BookingStatusLog)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.BookingHistoryLog)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // HubConnection and Message rows belong to a clinic and are not deleted along with it.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.HubConnection)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.Message)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // UserInterfaceKeyClinic rows reference Clinic directly with the same delete rule.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.UserInterfaceKeyClinic)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);

            // MedicineDose is the last per-clinic relationship; like every other chain here it
            // uses Restrict.
            modelBuilder.Entity<Clinic>()
                .HasMany(u => u.MedicineDose)
                .WithOne(u => u.Clinic)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
