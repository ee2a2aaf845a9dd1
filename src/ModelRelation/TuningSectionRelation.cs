/*
 * Configures the Entity Framework Core model's one-to-many links from lookup and address entities
 * to the records that refer to them. Every link uses DeleteBehavior.Restrict, so a principal row
 * with dependents is not deleted by cascade. Each statement takes the collection navigation on the
 * principal and the reference navigation on the dependent, and leaves the foreign key to EF's
 * conventions.
 */
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;
using QuaviRex.SupplierSection;
using QuaviRex.TuningSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal class TuningSectionRelation
    {
        /// <summary>
        /// Takes effect only if called while the model is being built, since EF Core reads the
        /// configuration once when the model is finalized.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // Restrict means that deleting, say, a Country that still has one Patient makes
            // SaveChanges fail instead of removing or detaching that Patient.
            modelBuilder.Entity<Country>().HasMany(u => u.Patient).WithOne(u => u.Country).OnDelete(DeleteBehavior.Restrict);
            // Country, State, Town and Township form a chain, and Patient also points at each of
            // them directly. With Restrict on every link, no delete reaches a Patient along more
            // than one path.
            modelBuilder.Entity<Country>().HasMany(u => u.State).WithOne(u => u.Country).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<BloodType>().HasMany(u => u.Patient).WithOne(u => u.BloodType).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<MaritalStatus>().HasMany(u => u.Patient).WithOne(u => u.MaritalStatus).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<State>().HasMany(u => u.Patient).WithOne(u => u.State).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<State>().HasMany(u => u.Town).WithOne(u => u.State).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Town>().HasMany(u => u.Patient).WithOne(u => u.Town).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Town>().HasMany(u => u.Township).WithOne(u => u.Town).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Township>().HasMany(u => u.Patient).WithOne(u => u.Township).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<HeardAboutUs>().HasMany(u => u.Patient).WithOne(u => u.HeardAboutUs).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Module>().HasMany(u => u.ClinicModule).WithOne(u => u.Module).OnDelete(DeleteBehavior.Restrict);

            // Supplier companies carry the same four address references as patients, each
            // configured the same way.
            modelBuilder.Entity<Country>().HasMany(u => u.SupplierCompany).WithOne(u => u.Country).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<State>().HasMany(u => u.SupplierCompany).WithOne(u => u.State).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Town>().HasMany(u => u.SupplierCompany).WithOne(u => u.Town).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Township>().HasMany(u => u.SupplierCompany).WithOne(u => u.Township).OnDelete(DeleteBehavior.Restrict);

            // Clinic branches repeat the four address links.
            modelBuilder.Entity<Country>().HasMany(u => u.ClinicBranch).WithOne(u => u.Country).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<State>().HasMany(u => u.ClinicBranch).WithOne(u => u.State).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Town>().HasMany(u => u.ClinicBranch).WithOne(u => u.Town).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Township>().HasMany(u => u.ClinicBranch).WithOne(u => u.Township).OnDelete(DeleteBehavior.Restrict);

            // Clinic stock rows repeat the four address links.
            modelBuilder.Entity<Country>().HasMany(u => u.ClinicStock).WithOne(u => u.Country).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<State>().HasMany(u => u.ClinicStock).WithOne(u => u.State).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Town>().HasMany(u => u.ClinicStock).WithOne(u => u.Town).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Township>().HasMany(u => u.ClinicStock).WithOne(u => u.Township).OnDelete(DeleteBehavior.Restrict);

            // Permission types cannot be removed while any clinic user permission still refers to
            // them.
            modelBuilder.Entity<PartTypePermissionType>().HasMany(u => u.ClinicUserPermission).WithOne(u => u.PartTypePermissionType).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Country>().HasMany(u => u.Doctor).WithOne(u => u.Country).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<State>().HasMany(u => u.Doctor).WithOne(u => u.State).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Town>().HasMany(u => u.Doctor).WithOne(u => u.Town).OnDelete(DeleteBehavior.Restrict);
            modelBuilder.Entity<Township>().HasMany(u => u.Doctor).WithOne(u => u.Township).OnDelete(DeleteBehavior.Restrict);
            // A key stays undeletable while any per-clinic entry for it remains.
            modelBuilder.Entity<UserInterfaceKey>().HasMany(u => u.UserInterfaceKeyClinic).WithOne(u => u.UserInterfaceKey).OnDelete(DeleteBehavior.Restrict);
        }
    }
}
