/*
 * Configures the Entity Framework Core model so that a clinic branch is the principal of many
 * one-to-many relationships. Each dependent type holds one required-or-optional reference back to
 * its branch. Every relationship uses Restrict on delete, so removing a branch never removes its
 * dependents automatically. The static Apply method must be given the ModelBuilder while the
 * context's model is being built, before the model is finalized; it keeps no state of its own.
 */
using QuaviRex.BookingSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.ClinicSection;
using QuaviRex.ExpenseSection;
using QuaviRex.MedicalOperationSection;
using QuaviRex.MedicalOperationSection.CosmeticSection;
using QuaviRex.MedicalOperationSection.DietSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.StockTransactionSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.PatientSection;
using QuaviRex.StockTransactionSection.Sales;
using QuaviRex.OperationSection;
using QuaviRex.SupplierSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    /// <summary>
    /// Holds only relationship configuration for the branch entity, kept apart from the entity
    /// class so the model-building code can call it alongside other relation classes.
    /// </summary>
    internal static class ClinicBranchRelation
    {
        /// <summary>
        /// Each call to Entity&lt;ClinicBranch&gt;() returns the builder for the same entity type,
        /// so the blocks below add to one shared configuration rather than replacing each other. No
        /// foreign key property is named, so EF Core finds one by convention or creates a shadow
        /// key on each dependent.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {

            // HasMany names the branch's collection and WithOne names the dependent's back
            // reference, which pairs both navigations into a single relationship instead of
            // letting convention guess. Restrict means deleting a branch that still has linked
            // rows fails, either when tracked dependents are found at SaveChanges or at the
            // database foreign key.
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.ClinicUserClinicBranch)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.ClinicStock)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.OperationRecord)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.Expense)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.ClinicLocker)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.DoctorMoneyTransaction)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.PatientMoneyTransaction)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            // Rooms, lockers and stock follow the same rule as the money records above: a branch
            // with any of them attached cannot be deleted until they are reassigned or removed
            // first.
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.ClinicRoom)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.Booking)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.SupplierMoneyTransaction)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.SupplierBankCheck)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.CompanyMoneyTransaction)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.ClinicMoneyTransaction)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.PurchaseInvoice)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.OrderRequest)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.PatientBundle)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.PatientBundlePayment)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.PatientBundleConsuming)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            // The bundle, transfer and consuming entities each get their own branch link here, so
            // a record can point to a branch independently of the branch stored on its parent
            // bundle.
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.ClinicBranchOperation)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.PatientBundleItemTransfer)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.PatientMoneyPackage)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.PatientBundleItemTransferConsuming)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.SalesBill)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            // The medical procedure records follow the same pattern, so a branch with procedure
            // history stays undeletable while any such record refers to it.
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.MP_Laser)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.MP_CosmeticProcedure)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.MedicalOperation)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.MP_DietHistory)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.MP_DietHistoryFollowup)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.MedicalOperationClinicBranchLog)
                .WithOne(u => u.ClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            // This dependent has two references to a branch, one for the source and one for the
            // destination. Naming FromClinicBranch explicitly tells EF Core which of the two back
            // references matches this collection, since convention cannot pair them when both
            // point to the same type.
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.ClinicBranchOperationBalance)
                .WithOne(u => u.FromClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);
            // The second collection pairs with ToClinicBranch, so a balance row with source branch
            // A and destination branch B appears in A's first collection and B's second. Keeping
            // Restrict on both links also means one branch deletion never reaches the same table
            // through two cascade paths.
            modelBuilder.Entity<ClinicBranch>()
                .HasMany(u => u.ClinicBranchOperationBalance2)
                .WithOne(u => u.ToClinicBranch)
                .OnDelete(DeleteBehavior.Restrict);

        }
    }
}
