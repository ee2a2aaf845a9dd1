/*
 * Holds one staff member's details with the pay and attendance settings that go with them, and
 * links to that person's ledger entries, attendance days and installment plans.
 */
using QuaviRex.Interface;

namespace QuaviRex.StaffSection
{
    public class Staff : BasicClinicUserBranchTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int StaffId { get; set; }
        public int GenderId { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string? Telephone { get; set; }
        public string? Email { get; set; }
        public string? Notes { get; set; }
        public string? JobTitle { get; set; }
        public string? FingerprintCode { get; set; }
        /// <summary>
        /// Salary and the late deduction rate are decimals, unlike the float amounts in the sales
        /// and purchase classes.
        /// </summary>
        public decimal BasicSalary { get; set; }
        public decimal LateDeductionPerMinute { get; set; }
        /// <summary>
        /// These initializers only give a new Staff object its starting values: 26 work days, 8
        /// hours a day, check-in at 10:00 and 15 grace minutes.
        /// </summary>
        public int ExpectedWorkDays { get; set; } = 26;
        public decimal ExpectedDailyHours { get; set; } = 8;
        public TimeSpan ExpectedCheckInTime { get; set; } = new TimeSpan(10, 0, 0);
        public int LateGraceMinutes { get; set; } = 15;
        public int EmploymentStatusId { get; set; } = 1; // Default: Active
        public DateTime? HireDate { get; set; }
        public virtual ICollection<StaffLedgerEntry> StaffLedgerEntries { get; set; } = new List<StaffLedgerEntry>();
        public virtual ICollection<StaffAttendanceDay> StaffAttendanceDays { get; set; } = new List<StaffAttendanceDay>();
        public virtual ICollection<StaffInstallmentPlan> StaffInstallmentPlans { get; set; } = new List<StaffInstallmentPlan>();
    }
}
