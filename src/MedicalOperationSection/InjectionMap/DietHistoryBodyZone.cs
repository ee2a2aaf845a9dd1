using QuaviRex.ClinicSection;

namespace QuaviRex.MedicalOperationSection.InjectionMap
{
    //Cross-reference: "which zones the doctor marked on the Intake tab for THIS session."
    //  - Kept DIFFERENT from PatientInjectionMark on purpose; doctor may tag a zone without actually injecting.
    //  - Fechts straight from MedicalOperationId, so transferred ops with different MOs stay independent.

    public  class DietHistoryBodyZone
    {
        /// <summary>
        /// Identity key. The pair of MedicalOperationId and BodyZoneId is unique, so a zone can be
        /// tagged at most once per session.
        /// </summary>
        public int DietHistoryBodyZoneId { get; set; }

        /// <summary>The cosmetic/diet session this tag belongs to.</summary>
        public int MedicalOperationId { get; set; }

        /// <summary>
        /// Must exist in BodyZones (foreign key).
        /// </summary>
        public int BodyZoneId { get; set; }

        /// <summary>
        /// Tenant scope, with a foreign key to Clinics.
        /// </summary>
        public int ClinicId { get; set; }
        public virtual BodyZone BodyZone { get; set; }
        public virtual MedicalOperation MedicalOperation { get; set; }
    }
}
