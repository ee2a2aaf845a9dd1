/*
 * Maps a medical operation type to a medical speciality, both stored as enum values.
 */
using HealthyPlusCore.Enums.Table;

namespace QuaviRex.MedicalOperationSection
{
    public class MedicalOperationTypeMedicalSpeciality
    {
        public int MedicalOperationTypeMedicalSpecialityId { get; set; }

        public MedicalOperationTypeEnum MedicalOperationType { get; set; }

        public MedicalSpecialityEnum MedicalSpeciality { get; set; }
    }
}
