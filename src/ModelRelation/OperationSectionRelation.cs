/*
 * Configures EF Core one-to-many relations from operation categories, operations and operation
 * drugs to their dependents. These include bookings, bundle items, doctor ratios and times, and
 * operation records. Each relation uses Restrict, so a category or operation that is still in use
 * cannot be deleted.
 */
using QuaviRex.BookingSection;
using QuaviRex.BundleSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.OperationSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation;

internal static class OperationSectionRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<OperationCategory>().HasMany(u => u.Operation!).WithOne(u => u.OperationCategory!).OnDelete(DeleteBehavior.Restrict);
        // This is a self-referencing parent link, so a category with child categories cannot be
        // deleted until those children are moved or removed.
        modelBuilder.Entity<OperationCategory>().HasMany(u => u.Children!).WithOne(u => u.OperationCategoryParent!).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<OperationCategory>().HasMany(u => u.DoctorOperationRatio!).WithOne(u => u.OperationCategory!).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<OperationCategory>().HasMany(u => u.DoctorOperationTime!).WithOne(u => u.OperationCategory!).OnDelete(DeleteBehavior.Restrict);

        // Operation records, bookings and bundle items all point here with Restrict, so an
        // operation that has any such rows blocks its own deletion.
        modelBuilder.Entity<Operation>().HasMany(u => u.OperationRecord!).WithOne(u => u.Operation!).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Operation>().HasMany(u => u.BookingOperation!).WithOne(u => u.Operation!).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Operation>().HasMany(u => u.BundleItem!).WithOne(u => u.Operation!).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Operation>().HasMany(u => u.OperationDrug!).WithOne(u => u.Operation!).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Operation>().HasMany(u => u.ClinicBranchOperation!).WithOne(u => u.Operation!).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Operation>().HasMany(u => u.DoctorOperationRatio!).WithOne(u => u.Operation!).OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<Operation>().HasMany(u => u.DoctorOperationTime!).WithOne(u => u.Operation!).OnDelete(DeleteBehavior.Restrict);


        // Operation record drugs also belong to an operation record, so each one has two
        // restricted parents.
        modelBuilder.Entity<OperationDrug>().HasMany(u => u.OperationRecordDrug!).WithOne(u => u.OperationDrug!).OnDelete(DeleteBehavior.Restrict);
    }
}
