/*
 * Maps relationships among promotional companies, medical reps, their bookings and doctors for EF
 * Core, all with Restrict, so no delete cascades. MedicalRepBooking sits under three principals at
 * once: PromotionalCompany, MedicalRep and Doctor.
 */
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal static class MedicalRepSectionRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // No foreign key is named, so EF Core finds each one by convention.
            modelBuilder.Entity<MedicalRepSection.PromotionalCompany>()
            .HasMany(u => u.MedicalRep)
            .WithOne(u => u.PromotionalCompany)
            .OnDelete(DeleteBehavior.Restrict);

            //----------------------------
            modelBuilder.Entity<MedicalRepSection.PromotionalCompany>()
            .HasMany(u => u.MedicalRepBooking)
            .WithOne(u => u.PromotionalCompany)
            .OnDelete(DeleteBehavior.Restrict);

            // A booking must be removed before its company, rep or doctor can be deleted.
            modelBuilder.Entity<MedicalRepSection.MedicalRep>()
            .HasMany(u => u.MedicalRepBooking)
            .WithOne(u => u.MedicalRep)
            .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalStaffSection.Doctor>()
            .HasMany(u => u.DoctorRepVisitTime)
            .WithOne(u => u.Doctor)
            .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalStaffSection.Doctor>()
            .HasMany(u => u.MedicalRepBooking)
            .WithOne(u => u.Doctor)
            .OnDelete(DeleteBehavior.Restrict);

            // Status log entries likewise block deleting their booking.
            modelBuilder.Entity<MedicalRepSection.MedicalRepBooking>()
            .HasMany(u => u.MedicalRepBookingStatusLog)
            .WithOne(u => u.MedicalRepBooking)
            .OnDelete(DeleteBehavior.Restrict);
        }
    }


}
