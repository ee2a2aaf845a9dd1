/*
 * Configures EF Core relations around operation records. These are one-to-many links to files,
 * lasers, consumables, drugs and scheduled messages, plus one-to-one links to bundle consumption
 * rows and a branch balance. Every relation uses Restrict, so deleting a principal that still has
 * dependents fails rather than cascading.
 */
using QuaviRex.ClinicSection;
using QuaviRex.DeviceSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.PatientBundleSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation;

internal static class OperationRecordRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<OperationRecordDiscountReason>().HasMany(u => u.OperationRecord!).WithOne(u => u.OperationRecordDiscountReason!).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<OperationRecord>().HasMany(u => u.PatientFile!).WithOne(u => u.OperationRecord!).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<OperationRecord>().HasMany(u => u.DeviceLaser!).WithOne(u => u.OperationRecord!).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<OperationRecord>().HasMany(u => u.OperationRecordConsumable!).WithOne(u => u.OperationRecord!).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<OperationRecord>().HasMany(u => u.OperationRecordDrug!).WithOne(u => u.OperationRecord!).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<OperationRecord>().HasMany(u => u.OperationRecordScheduledMessage).WithOne(u => u.OperationRecord!).OnDelete(DeleteBehavior.Restrict);

        // Calling WithMany() without an argument gives Patient no navigation back to these
        // messages, and PatientId is named explicitly as the foreign key.
        modelBuilder.Entity<OperationRecordScheduledMessage>()
            .HasOne(u => u.Patient)
            .WithMany()
            .HasForeignKey(u => u.PatientId)
            .OnDelete(DeleteBehavior.Restrict);

        // A consumable row therefore has two restricted parents, its operation record and its
        // drug, and it blocks deletion of either one.
        modelBuilder.Entity<OperationRecordDrug>().HasMany(u => u.OperationRecordConsumable!).WithOne(u => u.OperationRecordDrug!).OnDelete(DeleteBehavior.Restrict);
        // The generic argument of HasForeignKey makes the bundle consuming row the dependent side
        // that holds OperationRecordId.
        modelBuilder.Entity<OperationRecord>().HasOne(a => a.PatientBundleConsuming).WithOne(b => b.OperationRecord).HasForeignKey<PatientBundleConsuming>(b => b.OperationRecordId).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<OperationRecord>().HasOne(a => a.PatientBundleItemTransferConsuming).WithOne(b => b.OperationRecord).HasForeignKey<PatientBundleItemTransferConsuming>(b => b.OperationRecordId).OnDelete(DeleteBehavior.Restrict);
        // Here the balance is the dependent holding OperationRecordReceiptId, so a receipt cannot
        // be deleted while a balance refers to it.
        modelBuilder.Entity<ClinicBranchOperationBalance>().HasOne(b => b.OperationRecordReceipt).WithOne(a => a.ClinicBranchOperationBalance).HasForeignKey<ClinicBranchOperationBalance>(b => b.OperationRecordReceiptId).OnDelete(DeleteBehavior.Restrict);
    }
}
