/*
 * Defines one monthly pay period with its year, month, start and end dates and open or closed
 * status, and gathers the ledger entries and attendance days assigned to it.
 */
using QuaviRex.Interface;

namespace QuaviRex.StaffSection
{
    public class StaffPayPeriod : BasicClinicUserBranchTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int StaffPayPeriodId { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public DateTime PeriodStart { get; set; }
        public DateTime PeriodEnd { get; set; }
        public int StatusId { get; set; } = 1; // 1 = Open, 2 = Closed
        /// <summary>
        /// ClosedDate stays null until set; nothing here ties it to StatusId.
        /// </summary>
        public DateTime? ClosedDate { get; set; }
        public string? Notes { get; set; }
        public virtual ICollection<StaffLedgerEntry> StaffLedgerEntries { get; set; } = new List<StaffLedgerEntry>();
        public virtual ICollection<StaffAttendanceDay> StaffAttendanceDays { get; set; } = new List<StaffAttendanceDay>();
    }
}
