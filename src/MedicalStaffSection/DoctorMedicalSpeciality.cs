using HealthyPlusCore.Enums.Table;

namespace QuaviRex.MedicalStaffSection
{
    public class DoctorMedicalSpeciality
    {
        public int DoctorMedicalSpecialityId { get; set; }
        public int DoctorId { get; set; }
        public MedicalSpecialityEnum MedicalSpeciality { get; set; }
        public virtual Doctor Doctor { get; set; }
    }
}
