using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.OperationSection;

namespace QuaviRex.MedicalStaffSection
{
    /// <summary>
    /// Target columns are nullable like DoctorOperationRatio. TimePerMinute holds a duration in
    /// minutes.
    /// </summary>
    public class DoctorOperationTime : BasicClinicUserTable, IUserOperationInterface, IClinicInterface
    {
        public int DoctorOperationTimeId { get; set; }
        public int? DoctorId { get; set; }
        public int? OperationId { get; set; }
        public int? OperationCategoryId { get; set; }
        public int TimePerMinute { get; set; }
        public virtual Doctor Doctor { get; set; }
        public virtual Operation Operation { get; set; }
        public virtual OperationCategory OperationCategory { get; set; }
    }
}
