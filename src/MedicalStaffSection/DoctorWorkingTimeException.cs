using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations;

namespace QuaviRex.MedicalStaffSection
{
    public class DoctorWorkingTimeException : BasicClinicUserTable, IUserOperationInterface, IClinicInterface
    {
        [Key]
        public int DoctorWorkingTimeExceptionId { get; set; }
        public int DoctorId { get; set; }
        public int BranchId { get; set; }
        /// <summary>
        /// Covers a date range with a daily time window. IsCancelled defaults to true, so a new
        /// exception cancels work unless it is set false.
        /// </summary>
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string? Notes { get; set; }
        public virtual Doctor Doctor { get; set; }
        public bool IsCancelled { get; set; } = true;
    }
}
