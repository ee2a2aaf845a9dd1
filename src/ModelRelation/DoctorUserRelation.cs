/*
 * Links DoctorUser to the audit fields of cosmetic procedure types and classifications,
 * prescriptions, prescription items and medicine doses. Each of these dependent types refers to
 * DoctorUser twice, once through Created and once through Modified. Every such pair is mapped as
 * two separate one-to-many relationships, each with Restrict on delete.
 */
using QuaviRex.MedicalOperationSection;
using QuaviRex.MedicalOperationSection.CosmeticSection.Lookup;
using QuaviRex.MedicalOperationSection.PrescriptionSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.MedicineSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal class DoctorUserRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {

            // EF Core cannot tell on its own which of two same-typed collections on DoctorUser
            // goes with which of two DoctorUser navigations on the dependent, so each one is
            // paired here. The plain collection goes with Created, and the one ending in 1 goes
            // with Modified.
            modelBuilder.Entity<DoctorUser>()
                .HasMany(u => u.MP_CosmeticProcedureType)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<DoctorUser>()
                .HasMany(u => u.MP_CosmeticProcedureType1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<DoctorUser>()
                .HasMany(u => u.MP_CosmeticProcedureClassification)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<DoctorUser>()
                .HasMany(u => u.MP_CosmeticProcedureClassification1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<DoctorUser>()
                .HasMany(u => u.Prescription)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<DoctorUser>()
                .HasMany(u => u.Prescription1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<DoctorUser>()
                .HasMany(u => u.PrescriptionItem)
                .WithOne(u => u.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<DoctorUser>()
                .HasMany(u => u.PrescriptionItem1)
                .WithOne(u => u.Modified)
                .OnDelete(DeleteBehavior.Restrict); 
            
            // Because of Restrict, a DoctorUser who is still the creator or modifier of any of
            // these rows cannot be deleted until those references are cleared.
            modelBuilder.Entity<DoctorUser>()
                .HasMany(u => u.MedicineDose)
                .WithOne(d => d.Created)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<DoctorUser>()
                .HasMany(u => u.MedicineDose1)
                .WithOne(d => d.Modified)
                .OnDelete(DeleteBehavior.Restrict);

        }
    }
}
