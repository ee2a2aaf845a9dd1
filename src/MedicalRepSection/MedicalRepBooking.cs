using QuaviRex.BookingSection;
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MedicalRepSection
{
    /// <summary>
    /// A single scheduled visit by a medical rep (or a promotional company, if the registered
    /// rep is no longer available) to a specific doctor at a specific date and time.
    /// </summary>
    public class MedicalRepBooking : BaseMultiUserBranchTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        /// <summary>
        /// Booking identity. MedicalRepBookingStatusLog rows hang off this key.
        /// </summary>
        public int MedicalRepBookingId { get; set; }

        /// <summary>
        /// The rep attending the visit.
        /// Null when the rep has since been deleted or when the booking is for the company as a whole.
        /// </summary>
        public int? MedicalRepId { get; set; }

        /// <summary>The doctor being visited</summary>
        public int DoctorId { get; set; }

        /// <summary>The promotional company this visit belongs to</summary>
        public int? PromotionalCompanyId { get; set; }

        /// <summary>
        /// Rep details stored on the booking itself, so the visit still shows who came when
        /// MedicalRepId is null.
        /// </summary>
        public string? RepName { get; set; }

        /// <summary>
        /// Phone stored with RepName for the same reason.
        /// </summary>
        public string? RepPhone { get; set; }

        /// <summary>Date of the visit (time stripped)</summary>
        [Column(TypeName = "Date")]
        public DateTime Date { get; set; }

        /// <summary>24-hour HH:mm</summary>
        public string StartTime { get; set; }

        /// <summary>24-hour HH:mm</summary>
        public string EndTime { get; set; }

        /// <summary>Sequential number of the visit on this date (per branch)</summary>
        public int? ReservationNumber { get; set; }

        /// <summary>
        /// The current status. Each change of status is also recorded as a row in
        /// MedicalRepBookingStatusLog.
        /// </summary>
        public int BookingStatusId { get; set; }

        /// <summary>
        /// Defaults to true for new bookings.
        /// </summary>
        public bool IsTime { get; set; } = true;

        /// <summary>
        /// Optional room. It is null when no room is assigned.
        /// </summary>
        public int? ClinicRoomId { get; set; }

        public string? Notes { get; set; }

        // ── Navigation properties ──────────────────────────────────────────────

        public virtual MedicalRep? MedicalRep { get; set; }
        /// <summary>
        /// Doctor is required; the PromotionalCompany, MedicalRep and ClinicRoom navigations below
        /// may be null.
        /// </summary>
        public virtual Doctor Doctor { get; set; }
        public virtual PromotionalCompany? PromotionalCompany { get; set; }
        public virtual BookingStatus BookingStatus { get; set; }
        public virtual ClinicRoom? ClinicRoom { get; set; }

        /// <summary>
        /// Status history of this booking, initialised empty so that adding a row needs no null
        /// check.
        /// </summary>
        public virtual ICollection<MedicalRepBookingStatusLog>? MedicalRepBookingStatusLog { get; set; } = new List<MedicalRepBookingStatusLog>();
    }
}
