using Microsoft.EntityFrameworkCore;

namespace QuaviRex.BookingSection;

/// <summary>
/// Adds the IsTime and ReservationNumber columns to the Bookings table at startup when they are missing.
/// </summary>
public static class BookingSchemaBootstrap
{
    /// <summary>
    /// Safe to run on every startup: each column is added only when COL_LENGTH returns null, so
    /// repeat runs change nothing.
    /// </summary>
    public static async Task EnsureBookingColumnsAsync(HealthyPlusContext db, CancellationToken cancellationToken = default)
    {
        await db.Database.ExecuteSqlRawAsync(
            """

            IF COL_LENGTH('dbo.Bookings', 'IsTime') IS NULL
            BEGIN
                ALTER TABLE [dbo].[Bookings] ADD [IsTime] bit NOT NULL CONSTRAINT [DF_Bookings_IsTime] DEFAULT (CAST(1 AS bit));
            END

            IF COL_LENGTH('dbo.Bookings', 'ReservationNumber') IS NULL
            BEGIN
                ALTER TABLE [dbo].[Bookings] ADD [ReservationNumber] int NULL;
            END

            """,
            cancellationToken);
    }
}
