/*
 * Configures, on an Entity Framework Core ModelBuilder, how ClinicUser relates to the other
 * entities of the model. Most entities get two one-to-many links to ClinicUser. One ClinicUser
 * collection is paired with the entity's Created navigation. A second collection, with the same
 * name plus a suffix, is paired with its Modified navigation. A smaller set of entities links
 * through a single navigation named ClinicUser, and one reference, RestrictedDoctor, points away
 * from ClinicUser with an explicit foreign key. Every relationship here uses
 * DeleteBehavior.Restrict, so EF Core refuses to remove a user that any of these rows still
 * references instead of cascading the delete.
 */
using QuaviRex.BundleSection;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.DeviceSection;
using QuaviRex.DrugSection;
using QuaviRex.ExpenseSection;
using QuaviRex.MedicalStaffSection;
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
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    /// <summary>
    /// Holds no state and has no members besides Apply, so the whole effect of the class is the
    /// configuration Apply adds to the builder it is given.
    /// </summary>
    internal static class ClinicUserRelation
    {
        /// <summary>
        /// Must run while the model is still being built, before EF Core finalizes it. Every call
        /// to Entity&lt;ClinicUser&gt;() returns a builder for the same entity type, so all
        /// statements below add to one ClinicUser configuration. Only RestrictedDoctor names its
        /// foreign key; the key columns for the other relationships come from EF Core conventions,
        /// either a matching property on the dependent or a shadow property.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // OperationCategory has two reference navigations to ClinicUser, Created and Modified.
            // EF Core cannot match those to ClinicUser's collections by convention, so both ends
            // are named here. For example, a category row whose Created user is user 7 appears in
            // user 7's OperationCategory collection.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationCategory)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            // This second relationship has its own foreign key on the category row. If user 7 both
            // creates a category and later edits it, that row appears in user 7's
            // OperationCategory and OperationCategory1 collections.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationCategory1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // With Restrict, deleting a user who created an Operation is not cascaded to the
            // operation. The delete is rejected while such operations still point at that user, so
            // those rows must be removed or repointed first.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Operation)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            // Operation1 holds the Modified side. Keeping it apart from Operation lets the creator
            // and the last editor of one operation be different users.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Operation1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The HasMany lambda picks ClinicUser's collection and the WithOne lambda picks the
            // dependent's reference. Swapping Created and Modified in one pair would swap which
            // audit link each collection reads, with no compile error.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationDrug)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationDrug1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Unit, DrugUnit, DrugCategory, Drug and DrugCompany repeat the same pair. Because all
            // of them use Restrict, a user who created or last modified any such row cannot be
            // deleted until that row is removed or repointed.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Unit)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Unit1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DrugUnit)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DrugUnit1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DrugCategory)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DrugCategory1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // WithOne takes an expression returning the principal type. Drug's Created and
            // Modified must therefore be references of type ClinicUser for these lines to compile.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Drug)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Drug1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DrugCompany)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DrugCompany1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Device, DeviceLaser, DeviceDailyLog and DeviceDailyLogAttachment each get both audit
            // links.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Device)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Device1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DeviceLaser)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DeviceLaser1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Restrict only governs deletes on the ClinicUser side, because the log row is the
            // dependent here. Deleting a DeviceDailyLog row itself is not blocked by these two
            // relationships.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DeviceDailyLog)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DeviceDailyLog1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Attachments carry their own Created and Modified links. Each attachment's audit
            // users are therefore independent of the log it belongs to, as far as this
            // configuration goes.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DeviceDailyLogAttachment)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DeviceDailyLogAttachment1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Expense and ExpenseCategory follow the same two-collection pattern. A user
            // referenced by either one stays undeletable while those rows exist.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Expense)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Expense1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ExpenseCategory)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ExpenseCategory1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The sales entities (SalesBill, SalesBillItem, SalesBillReceipt, SalesBillConsumable)
            // and the returned-sales entities that follow each declare both audit links.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SalesBill)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SalesBill1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Item rows get their own audit links rather than inheriting the bill's. An item
            // edited by user 3 on a bill created by user 5 lands in user 3's SalesBillItem1 and in
            // user 5's SalesBill.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SalesBillItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SalesBillItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SalesBillReceipt)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SalesBillReceipt1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SalesBillConsumable)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SalesBillConsumable1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Returned sales bills and their items repeat the pair. Deleting a user therefore also
            // depends on there being no returned-sales rows that reference them.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedSalesBill)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedSalesBill1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedSalesBillItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedSalesBillItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Purchase-side entities (ReturnedPurchaseInvoice, PurchaseInvoice and their items)
            // each have a Created/Modified pair to ClinicUser.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedPurchaseInvoice)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedPurchaseInvoice1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedPurchaseInvoiceItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedPurchaseInvoiceItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PurchaseInvoice)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PurchaseInvoice1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PurchaseInvoiceItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PurchaseInvoiceItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The stock movement entities from here through StockOutcomingItem are configured the
            // same way. Header and item rows each hold two foreign keys to ClinicUser.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockTransfer)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockTransfer1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockTransferItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockTransferItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // StockDocumentClassification gets the same pair. Because of Restrict, a user
            // referenced by a classification row blocks its own deletion, just like the document
            // rows do.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockDocumentClassification)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockDocumentClassification1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // OrderRequest and OrderRequestItem follow the header/item split used for the other
            // stock documents.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OrderRequest)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OrderRequest1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OrderRequestItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OrderRequestItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // StockIncoming and its items get both audit links.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockIncoming)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockIncoming1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockIncomingItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockIncomingItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // StockOutcoming and StockOutcomingItem are named as they appear on ClinicUser and the
            // dependent types. The lambdas must match those property names exactly.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockOutcoming)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockOutcoming1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockOutcomingItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.StockOutcomingItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Patient-related lookups and records from here through ReturnedPatientBundle all
            // repeat the Created/Modified pair with Restrict.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientClassification)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientClassification1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Company and CompanyMoneyTransaction each hold two foreign keys to ClinicUser.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Company)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Company1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.CompanyMoneyTransaction)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.CompanyMoneyTransaction1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Surname and Occupation are configured with both audit links like every other entity
            // in this group.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Surname)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Surname1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Occupation)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Occupation1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The PatientBundle family (the bundle, payments, item transfers, consumings, and the
            // PatientBundlePatientPackage link) each gets its own pair. Deleting a user requires
            // clearing references from every one of them.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundle)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundle1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundlePayment)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundlePayment1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundleItemTransfer)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundleItemTransfer1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // PatientBundleItemTransferConsuming follows the same pattern.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundleItemTransferConsuming)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundleItemTransferConsuming1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundleConsuming)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundleConsuming1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundlePatientPackage)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientBundlePatientPackage1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // PatientVisaType, Patient, PatientMoneyTransaction and the returned-patient entities
            // repeat the pair.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientVisaType)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientVisaType1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // A Patient row whose Created and Modified both point at user 7 appears in user 7's
            // Patient and Patient1 collections. Either reference alone is enough to block deleting
            // user 7.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Patient)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Patient1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientMoneyTransaction)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientMoneyTransaction1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedPatientMoneyPackage)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedPatientMoneyPackage1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedPatientBundle)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ReturnedPatientBundle1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // PatientFileWorkerToken links to ClinicUser through one navigation named ClinicUser,
            // so it has a single relationship and a single foreign key rather than an audit pair.
            // Restrict still blocks deleting a user who has tokens.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientFileWorkerToken)
                .WithOne(u => u.ClinicUser)
                .OnDelete(DeleteBehavior.Restrict);

            // PatientUser returns to the audit pattern.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientUser)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.PatientUser1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The OperationRecord entities (drugs, receipts, the record itself, discount reasons,
            // consumables) each get both audit links.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationRecordDrug)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationRecordDrug1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationRecordReceipt)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationRecordReceipt1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // OperationRecord is configured after its drug and receipt rows. The order of these
            // statements does not change the model, because each one adds configuration to the
            // same ClinicUser builder.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationRecord)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationRecord1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationRecordDiscountReason)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationRecordDiscountReason1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // OperationRecordConsumable's two links are separate foreign keys on each consumable
            // row.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationRecordConsumable)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.OperationRecordConsumable1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Supplier entities (SupplierCompany, Supplier, SupplierMoneyTransaction,
            // SupplierBankCheck) and ClinicBank repeat the pair.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SupplierCompany)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SupplierCompany1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Supplier)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Supplier1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SupplierMoneyTransaction)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SupplierMoneyTransaction1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SupplierBankCheck)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.SupplierBankCheck1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // ClinicBank gets the same Created/Modified links. A user referenced by a bank row
            // cannot be deleted while that row exists.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicBank)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicBank1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // DoctorMoneyTransaction, Nurse, DoctorWorkingTime, DoctorUser, Doctor,
            // DoctorOperationRatio and DoctorOperationTime each get both audit links.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DoctorMoneyTransaction)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DoctorMoneyTransaction1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Nurse)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Nurse1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DoctorWorkingTime)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DoctorWorkingTime1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DoctorUser)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DoctorUser1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Doctor rows carry their own Created and Modified references to ClinicUser. These are
            // separate from the RestrictedDoctor link configured below.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Doctor)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Doctor1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DoctorOperationRatio)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DoctorOperationRatio1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DoctorOperationTime)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.DoctorOperationTime1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Bundle and BundleItem close the audit-pair list.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Bundle)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.Bundle1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.BundleItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.BundleItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // This relationship is configured from the other direction: ClinicUser is the
            // dependent and holds RestrictedDoctorId. WithMany() without a lambda means the
            // referenced type has no collection back to these users. Here Restrict protects the
            // referenced row, which cannot be deleted while any user's RestrictedDoctorId holds
            // its key. Whether a user must have one depends on whether RestrictedDoctorId is
            // nullable.
            modelBuilder.Entity<ClinicUser>()
                .HasOne(u => u.RestrictedDoctor)
                .WithMany()
                .HasForeignKey(u => u.RestrictedDoctorId)
                .OnDelete(DeleteBehavior.Restrict);

            // From here on, dependents reach ClinicUser through a navigation named ClinicUser
            // rather than Created or Modified. Each is one relationship, so a user's refresh
            // tokens must be deleted before the user can be.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicUserRefreshToken)
                .WithOne(u => u.ClinicUser)
                .OnDelete(DeleteBehavior.Restrict);

            // ClinicUserClinicBranch, ClinicUserClinicLocker, ClinicUserClinicRoom,
            // ClinicUserClinicModule and ClinicUserPermission are configured here only from their
            // ClinicUser end; their other ends are not set up in this method. With Restrict,
            // removing a user means deleting these rows first.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicUserClinicBranch)
                .WithOne(u => u.ClinicUser)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicUserClinicLocker)
                .WithOne(u => u.ClinicUser)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicUserClinicRoom)
                .WithOne(u => u.ClinicUser)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicUserClinicModule)
                .WithOne(u => u.ClinicUser)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicUserPermission)
                .WithOne(u => u.ClinicUser)
                .OnDelete(DeleteBehavior.Restrict);

            // ClinicUserRelatedClinic links to ClinicUser through its ClinicUser navigation with
            // Restrict.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicUserRelatedClinic)
                .WithOne(u => u.ClinicUser)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicUserRelatedClinic)
                .WithOne(u => u.ClinicUser)
                .OnDelete(DeleteBehavior.Restrict);

            // The Modified side is paired with a collection named ClinicBranchOperationBalance2.
            // Only the lambdas decide the pairing, so the collection's name does not have to match
            // the pattern used elsewhere.
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicBranchOperationBalance)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicUser>()
                .HasMany(u => u.ClinicBranchOperationBalance2)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
