/*
 * Logs booking statuses for rep bookings. Each row pairs one booking with one BookingStatusId, and
 * a booking can have many rows.
 */
using QuaviRex.BookingSection;
using QuaviRex.Interface;

namespace QuaviRex.MedicalRepSection
{
    /// <summary>
    /// Keeps log-table for all modifications to Medical Rep Booking
    /// </summary>
    public class MedicalRepBookingStatusLog : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int MedicalRepBookingStatusLogId { get; set; }
        public int MedicalRepBookingId { get; set; }
        public int BookingStatusId { get; set; }

        public virtual MedicalRepBooking MedicalRepBooking { get; set; }
        public virtual BookingStatus BookingStatus { get; set; }
    }
}
