/*
 * Records one medical speciality for a clinic user. The speciality is held as an enum value, not
 * as a foreign key.
 */
using HealthyPlusCore.Enums.Table;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicUserMedicalSpeciality
    {
        public int ClinicUserMedicalSpecialityId { get; set; }
        public string ClinicUserId { get; set; }


        public MedicalSpecialityEnum MedicalSpeciality { get; set; }

        public virtual ClinicUser ClinicUser { get; set; }
    }
}
