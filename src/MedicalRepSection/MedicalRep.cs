/*
 * Stores one promotional rep linked to a promotional company, with a name, mobile, notes, an
 * active flag, and the rep's bookings.
 */
using QuaviRex.Interface;
using System.Collections.Generic;

namespace QuaviRex.MedicalRepSection
{
    /// <summary>
    /// A specific individual sales/marketing rep who represents a PromotionalCompany.
    /// </summary>
    public class MedicalRep : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int MedicalRepId { get; set; }

        public string Name { get; set; }

        /// <summary>Primary contact phone</summary>
        public string Mobile { get; set; }

        public int PromotionalCompanyId { get; set; }

        public string? Notes { get; set; }

        /// <summary>
        /// Defaults to true, so a new rep is active unless set otherwise.
        /// </summary>
        public bool IsActive { get; set; } = true;

        // ── Navigation properties ──────────────────────────────────────────────

        public virtual PromotionalCompany PromotionalCompany { get; set; }
        /// <summary>
        /// Starts as an empty list, so bookings can be added to a new rep without a null check.
        /// </summary>
        public virtual ICollection<MedicalRepBooking> MedicalRepBooking { get; set; } = new List<MedicalRepBooking>();
    }
}
