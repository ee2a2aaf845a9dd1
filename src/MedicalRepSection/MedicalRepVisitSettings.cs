using QuaviRex.Interface;
using System.Linq;

namespace QuaviRex.MedicalRepSection
{
    /// <summary>
    /// One-row-per-tenant configuration for the medical rep visit module.
    /// Stores the fixed visit length used when a doctor confirms an agreed rep booking,
    /// so the doctor does not have to re-enter the duration each time.
    /// </summary>
    public class MedicalRepVisitSettings : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        /// <summary>
        /// Only one row per tenant is expected, so readers take that single row rather than
        /// filtering by key.
        /// </summary>
        public int MedicalRepVisitSettingsId { get; set; }

        /// <summary>
        /// Fixed visit length in minutes (e.g. 30).
        /// </summary>
        public int VisitDurationMinutes { get; set; } = 30;

        /// <summary>
        /// Minimum number of calendar days that must pass between two consecutive approved
        /// visits from the same promotional company (or rep) to the same doctor.
        /// Default 30.
        /// </summary>
        public int MinDaysBetweenSameDoctorVisit { get; set; } = 30;
    }
}
