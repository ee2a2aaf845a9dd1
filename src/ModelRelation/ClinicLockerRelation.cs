/*
 * Configures Entity Framework Core relationships in which a ClinicLocker is the principal side for
 * many payment, expense and transaction entities. All of them use restricted deletion. The static
 * Apply method takes the model builder and registers one-to-many pairs, each joining a collection
 * navigation on the locker to a reference navigation on the dependent. It holds no state, and the
 * order of its calls does not matter.
 */
using QuaviRex;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.ExpenseSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.SupplierSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal static class ClinicLockerRelation
    {
        /// <summary>
        /// Expects the ModelBuilder while the model is being built. Every relationship here uses
        /// DeleteBehavior.Restrict, so deleting a locker that still has dependent rows is refused
        /// instead of cascading or setting their keys to null.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ClinicLocker>()
               .HasMany(u => u.ClinicUserClinicLocker)
               .WithOne(u => u.ClinicLocker)
               .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.ClinicMoneyTransaction)
                .WithOne(u => u.ClinicLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.Expense)
                .WithOne(u => u.ClinicLocker)
                .OnDelete(DeleteBehavior.Restrict);
            // PatientBundlePayment points to ClinicLocker twice, as CashLocker and VisaLocker, so
            // each collection is paired with its reference explicitly. The numbered collection
            // names are what tell these relationships apart, because EF Core cannot pair them by
            // convention when two navigations link the same two types.
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.PatientBundlePayment)
                .WithOne(u => u.CashLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.PatientBundlePayment1)
                .WithOne(u => u.VisaLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.PatientMoneyPackage)
                .WithOne(u => u.CashLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.PatientMoneyPackage1)
                .WithOne(u => u.VisaLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.PatientMoneyTransaction)
                .WithOne(u => u.CashLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.PatientMoneyTransaction1)
                .WithOne(u => u.VisaLocker)
                .OnDelete(DeleteBehavior.Restrict);
            // RefundLocker adds a third link from PatientMoneyTransaction beside its cash and visa
            // links, so one transaction can name three lockers, or the same locker three times.
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.PatientMoneyTransaction2)
                .WithOne(u => u.RefundLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.DoctorMoneyTransaction)
                .WithOne(u => u.ClinicLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.SupplierMoneyTransaction)
                .WithOne(u => u.ClinicLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.SupplierBankCheck)
                .WithOne(u => u.ClinicLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.CompanyMoneyTransaction)
                .WithOne(u => u.ClinicLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.ReturnedPatientMoneyPackage)
                .WithOne(u => u.ClinicLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
                .HasMany(u => u.ReturnedPatientBundle)
                .WithOne(u => u.CashLocker)
                .OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<ClinicLocker>()
              .HasMany(u => u.ReturnedPatientBundle1)
              .WithOne(u => u.VisaLocker)
              .OnDelete(DeleteBehavior.Restrict);
            // Besides its cash and visa lockers, ReturnedPatientBundle has a third, plain
            // ClinicLocker reference. It gets its own collection, ReturnedPatientBundle2, so that
            // no two of the three relationships share a navigation.
            modelBuilder.Entity<ClinicLocker>()
              .HasMany(u => u.ReturnedPatientBundle2)
              .WithOne(u => u.ClinicLocker)
              .OnDelete(DeleteBehavior.Restrict);

        }

    }
}
