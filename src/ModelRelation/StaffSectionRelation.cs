/*
 * Configures the Entity Framework Core relationships and unique indexes for staff payroll data.
 * Each staff member, pay period and installment plan owns its ledger entries or attendance days
 * through an explicitly named foreign key. Every relationship uses Restrict, so a parent row that
 * still has dependents cannot be deleted until those dependents are removed first.
 */
using QuaviRex.StaffSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation;

internal static class StaffSectionRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Staff>()
            .HasMany(s => s.StaffLedgerEntries)
            .WithOne(e => e.Staff)
            .HasForeignKey(e => e.StaffId)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Staff>()
            .HasMany(s => s.StaffAttendanceDays)
            .WithOne(a => a.Staff)
            .HasForeignKey(a => a.StaffId)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Staff>()
            .HasMany(s => s.StaffInstallmentPlans)
            .WithOne(p => p.Staff)
            .HasForeignKey(p => p.StaffId)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StaffPayPeriod>()
            .HasMany(p => p.StaffLedgerEntries)
            .WithOne(e => e.StaffPayPeriod)
            .HasForeignKey(e => e.StaffPayPeriodId)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StaffPayPeriod>()
            .HasMany(p => p.StaffAttendanceDays)
            .WithOne(a => a.StaffPayPeriod)
            .HasForeignKey(a => a.StaffPayPeriodId)
            .OnDelete(DeleteBehavior.Restrict);

        // With this mapping a ledger entry can have three parents at once: its staff member, its
        // pay period and its installment plan.
        modelBuilder.Entity<StaffInstallmentPlan>()
            .HasMany(p => p.StaffLedgerEntries)
            .WithOne(e => e.StaffInstallmentPlan)
            .HasForeignKey(e => e.StaffInstallmentPlanId)
            .OnDelete(DeleteBehavior.Restrict);

        // Only one pay period may exist per clinic, branch, year and month. Saving a second row
        // with the same four values fails on this index.
        modelBuilder.Entity<StaffPayPeriod>()
            .HasIndex(p => new { p.ClinicId, p.ClinicBranchId, p.Year, p.Month })
            .IsUnique();

        // Only one attendance row may exist per staff member per work date.
        modelBuilder.Entity<StaffAttendanceDay>()
            .HasIndex(a => new { a.StaffId, a.WorkDate })
            .IsUnique();
    }
}
