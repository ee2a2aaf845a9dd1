using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MedicalStaffSection
{
    public class DoctorWorkingTime : BasicClinicUserTable, IUserOperationInterface, IClinicInterface
    {
        public int DoctorWorkingTimeId { get; set; }
        public int? DoctorId { get; set; }
        /// <summary>
        /// DayOfWeek is the .NET enum, so Sunday is 0.
        /// </summary>
        public DayOfWeek DayOfWeek { get; set; }
        /// <summary>
        /// Times are stored as strings, so their format is set by callers. A null BranchId leaves
        /// the slot with no branch.
        /// </summary>
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public virtual Doctor Doctor { get; set; }
        public int? BranchId { get; set; }
    }
}
