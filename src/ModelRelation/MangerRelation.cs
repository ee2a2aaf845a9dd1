/*
 * Sets up, on the Manger entity, the one-to-many relationships that record which manager created,
 * modified or deactivated rows of other tables. Most of those tables have two Manger navigations,
 * and Clinic has three, so EF cannot match collections to navigations by convention, and every
 * pair is spelled out here. No HasForeignKey is given, so the key property of each pair is found
 * by EF's naming convention from the navigation name. If any of these keys used Cascade, one table
 * would have two cascading keys to Manger, which SQL Server refuses as multiple cascade paths, so
 * every key uses Restrict.
 */
using QuaviRex.MangerSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    /// <summary>
    /// Pairs each Manger collection with its navigation on the other side: the plain collection
    /// with Created, the one ending in 1 with Modified. Restrict keeps a manager from being deleted
    /// while a row still names them.
    /// </summary>
    internal class MangerRelation
    {
        /// <summary>
        /// Only adds configuration to the builder it is given, so it has to run while the model is
        /// being built, before the model is finalized.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // Each Entity<Manger>() call returns a builder for the same entity type, so every
            // relationship gets its own chain. Clinic's Created, Modified and Deactivate
            // navigations each need their own pairing here.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Clinic)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            // Swapping Clinic1 and Clinic here would swap which manager list holds created clinics
            // and which holds modified ones, with no error.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Clinic1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Clinic2 holds the clinics the manager deactivated.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Clinic2)
                .WithOne(u => u.Deactivate)
                .OnDelete(DeleteBehavior.Restrict);

            // The branch, group, config, locker, stock, room and user-config pairs below follow
            // the same pattern: the plain collection goes with Created and the collection ending
            // in 1 goes with Modified.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicBranch)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicBranch1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Clinic groups get the same Created and Modified pair as branches.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicGroup)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicGroup1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Clinic configs follow the same pairing.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicConfig)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicConfig1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicLocker)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicLocker1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicStock)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicStock1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicRoom)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicRoom1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Clinic user configs follow the same pairing.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicUserConfig)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.ClinicUserConfig1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // The lookup tables from Country through HeardAboutUs reuse the same pairing.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Country)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Country1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.BloodType)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.BloodType1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.MaritalStatus)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.MaritalStatus1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.State)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.State1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Town)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Town1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Township)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Township1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.HeardAboutUs)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.HeardAboutUs1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Module and UserInterfaceKey rows are audited the same way.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Module)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Module1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.UserInterfaceKey)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.UserInterfaceKey1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // Medicine and MedicineCompany rows are audited the same way.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Medicine)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.Medicine1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.MedicineCompany)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.MedicineCompany1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // PatientFileWorkerToken rows point back to a Manger for Created and Modified like the
            // rest, so deleting a manager who issued a token is refused too.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.PatientFileWorkerToken)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.PatientFileWorkerToken1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // BookingStatus follows the same pairing.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.BookingStatus)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Manger>()
                .HasMany(u => u.BookingStatus1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            // MedicalOperationType follows the same pairing.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.MedicalOperationType)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            // To add another audited entity, put both collections on Manger and add its pair here;
            // otherwise EF cannot pair the two Manger navigations when it builds the model.
            modelBuilder.Entity<Manger>()
                .HasMany(u => u.MedicalOperationType1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
