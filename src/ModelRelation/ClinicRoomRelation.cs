/*
 * Blocks deleting a clinic room while bookings or user-room assignments still point to it in the
 * Entity Framework Core model.
 */
using QuaviRex.BookingSection;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    public static class ClinicRoomRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // No foreign key is named, so EF Core picks it by convention from the ClinicRoom
            // navigation.
            modelBuilder.Entity<ClinicRoom>()
                .HasMany(u => u.Booking)
                .WithOne(u => u.ClinicRoom)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicRoom>()
                .HasMany(u => u.ClinicUserClinicRoom)
                .WithOne(u => u.ClinicRoom)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
