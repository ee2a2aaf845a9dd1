/*
 * Records one work day for a staff member, with check-in and check-out times and the derived
 * hours, lateness, absence and deduction, optionally assigned to a pay period.
 */
using QuaviRex.Interface;

namespace QuaviRex.StaffSection
{
    public class StaffAttendanceDay : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int StaffAttendanceDayId { get; set; }
        public int StaffId { get; set; }
        public int? StaffPayPeriodId { get; set; }
        public DateTime WorkDate { get; set; }
        public TimeSpan? CheckInTime { get; set; }
        public TimeSpan? CheckOutTime { get; set; }
        /// <summary>
        /// These derived fields are plain stored properties; nothing here recomputes them when
        /// CheckInTime or CheckOutTime change, so the writer must update both together.
        /// </summary>
        public decimal WorkedHours { get; set; }              // calculated
        public int LateMinutes { get; set; }              // calculated
        public bool IsAbsent { get; set; }              // calculated
        public decimal DeductionAmount { get; set; }              // calculated: lateMin * rate
        public string? Notes { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual StaffPayPeriod? StaffPayPeriod { get; set; }
    }
}
