using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using System;

namespace QuaviRex.MedicalRepSection
{
    /// <summary>
    /// Weekly (and optional specific-day) schedule of times a doctor is available to see promotional reps.
    /// Non-clinic tenants: DoctorId + DayOfWeek + StartTime + EndTime.
    /// Clinic tenants: same + BranchId.
    /// </summary>
    public class DoctorRepVisitTime : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        /// <summary>
        /// Row identity. The same doctor and DayOfWeek can have several rows, one per time window,
        /// and for clinic tenants one per branch.
        /// </summary>
        public int DoctorRepVisitTimeId { get; set; }

        public int DoctorId { get; set; }
        public virtual Doctor Doctor { get; set; }

        /// <summary>
        /// System.DayOfWeek, where Sunday = 0 and Saturday = 6.
        /// </summary>
        public DayOfWeek DayOfWeek { get; set; }

        /// <summary>24-hour HH:mm</summary>
        public string StartTime { get; set; }

        /// <summary>24-hour HH:mm</summary>
        public string EndTime { get; set; }

        /// <summary>
        /// For clinic tenants — which branch slot this row belongs to.
        /// Null for non-clinic tenants.
        /// </summary>
        public int? BranchId { get; set; }

        /// <summary>
        /// Rows with IsActive = false stay in the table but are meant to be ignored when offering
        /// visit slots.
        /// </summary>
        public bool IsActive { get; set; } = true;
    }
}
