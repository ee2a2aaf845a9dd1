/*
 * Configures Doctor and Nurse relationships for EF Core: mostly one-to-many collections on Doctor
 * with foreign keys found by convention, plus a one-to-one link to DoctorUser. Every relationship
 * uses Restrict, so a Doctor or Nurse cannot be removed while any schedule, log, transaction, bill
 * or operation row still refers to them. MedicalOperation and MedicalOperationDoctorLog are also
 * tied to MedicalOperation in MedicalOperationSectionRelation, so a log row carries both a doctor
 * key and an operation key.
 */
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal static class MedicalStaffSectionRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            #region Doctor
            // HasForeignKey<DoctorUser> places DoctorId on DoctorUser, which makes DoctorUser the
            // dependent. Because the link is one-to-one, each Doctor can have at most one
            // DoctorUser.
            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasOne(a => a.DoctorUser)
                .WithOne(b => b.Doctor)
                .HasForeignKey<MedicalStaffSection.DoctorUser>(b => b.DoctorId)
                .OnDelete(DeleteBehavior.Restrict);


            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.Booking)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.MedicalOperationDoctorLog)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.DoctorWorkingTime)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.DoctorWorkingTimeException)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.DoctorOperationRatio)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.DoctorOperationTime)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);


            // OperationRecord is also configured under Nurse below, so a record may point at both
            // a doctor and a nurse, and it blocks deleting either one.
            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.OperationRecord)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.DoctorMoneyTransaction)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);

            // This is the Doctor side of MedicalOperation's Doctor navigation, so a doctor with
            // any recorded operation cannot be deleted.
            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.MedicalOperation)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.DoctorMedicalSpeciality)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalStaffSection.Doctor>()
                .HasMany(u => u.SalesBill)
                .WithOne(u => u.Doctor)
                .OnDelete(DeleteBehavior.Restrict);
            #endregion



            #region Nurse 
            modelBuilder.Entity<MedicalStaffSection.Nurse>()
                .HasMany(u => u.OperationRecord)
                .WithOne(u => u.Nurse)
                .OnDelete(DeleteBehavior.Restrict);
            #endregion
        }
    }

}
