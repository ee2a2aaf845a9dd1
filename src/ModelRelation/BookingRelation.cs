/*
 * Sets up the EF Core relationships around bookings. A status owns its bookings and status logs. A
 * booking owns its operations, status logs and history logs. Each booking operation pairs
 * one-to-one with an operation record. Every relationship uses Restrict, so no delete cascades
 * through booking data.
 */
using QuaviRex.BookingSection;
using QuaviRex.OperationRecordSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal static class BookingRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // With Restrict, deleting a status that bookings still reference is refused rather
            // than cascading or clearing their keys.
            modelBuilder.Entity<BookingStatus>()
                .HasMany(u => u.Booking)
                .WithOne(u => u.BookingStatus)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<BookingStatus>()
                .HasMany(u => u.BookingStatusLog)
                .WithOne(u => u.BookingStatus)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Booking>()
                .HasMany(u => u.BookingOperation)
                .WithOne(u => u.Booking)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Booking>()
                .HasMany(u => u.BookingStatusLog)
                .WithOne(u => u.Booking)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Booking>()
                .HasMany(u => u.BookingHistoryLog)
                .WithOne(u => u.Booking)
                .OnDelete(DeleteBehavior.Restrict);

            // This one-to-one relationship needs HasForeignKey<BookingOperation> to mark
            // BookingOperation as the dependent that holds OperationRecordId. Without it, EF Core
            // cannot tell which side carries the key.
            modelBuilder.Entity<BookingOperation>()
                .HasOne(bo => bo.OperationRecord)
                .WithOne(or => or.BookingOperation)
                .HasForeignKey<BookingOperation>(bo => bo.OperationRecordId)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
