using QuaviRex.Interface;
using System.Collections.Generic;

namespace QuaviRex.MedicalRepSection
{
    /// <summary>
    /// A sales/marketing company whose reps can visit doctors.
    /// </summary>
    public class PromotionalCompany : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        /// <summary>
        /// Company identity, referenced by MedicalRep and by the nullable
        /// MedicalRepBooking.PromotionalCompanyId.
        /// </summary>
        public int PromotionalCompanyId { get; set; }

        public string Name { get; set; }

        /// <summary>Freeform notes (contact info, terms, etc.)</summary>
        public string? Notes { get; set; }

        /// <summary>
        /// Lets a company be deactivated while its reps and bookings stay linked to it.
        /// </summary>
        public bool IsActive { get; set; } = true;

        // ── Navigation properties ──────────────────────────────────────────────

        public virtual ICollection<MedicalRep> MedicalRep { get; set; } = new List<MedicalRep>();
        /// <summary>
        /// Bookings tied directly to the company, including those with no rep set.
        /// </summary>
        public virtual ICollection<MedicalRepBooking> MedicalRepBooking { get; set; } = new List<MedicalRepBooking>();
    }
}
