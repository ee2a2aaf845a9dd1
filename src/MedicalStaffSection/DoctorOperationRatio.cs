using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.OperationSection;

namespace QuaviRex.MedicalStaffSection
{
    /// <summary>
    /// DoctorId, OperationId and OperationCategoryId are all nullable, so one ratio row can target
    /// a doctor, an operation or a category.
    /// </summary>
    public class DoctorOperationRatio : BasicClinicUserTable, IUserOperationInterface, IClinicInterface
    {
        public int DoctorOperationRatioId { get; set; }
        public int? DoctorId { get; set; }
        public int? OperationId { get; set; }
        public int? OperationCategoryId { get; set; }
        public float DoctorRatio { get; set; }
        public float CenterRatio { get; set; }
        /// <summary>
        /// When true, consumable costs are left out when this ratio is applied.
        /// </summary>
        public bool IgnoreConsumables { get; set; }
        public virtual Doctor Doctor { get; set; }
        public virtual Operation Operation { get; set; }
        public virtual OperationCategory OperationCategory { get; set; }
    }
}
