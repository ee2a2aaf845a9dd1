/*
 * Spreads an amount owed by a staff member over a number of months, tracking how many installments
 * have been paid and linking to the ledger entries that recorded them.
 */
using QuaviRex.Interface;

namespace QuaviRex.StaffSection
{
    public class StaffInstallmentPlan : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int StaffInstallmentPlanId { get; set; }
        public int StaffId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// TotalAmount, MonthsCount and MonthlyAmount are stored separately; for 1200 over 12
        /// months the writer must itself set MonthlyAmount to 100.
        /// </summary>
        public decimal TotalAmount { get; set; }
        public int MonthsCount { get; set; }
        public decimal MonthlyAmount { get; set; }
        public int PaidInstallments { get; set; }   // tracks how many deducted
        public DateTime StartDate { get; set; }
        public bool IsCompleted { get; set; }              // true when PaidInstallments == MonthsCount
        public string Notes { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual ICollection<StaffLedgerEntry> StaffLedgerEntries { get; set; } = new List<StaffLedgerEntry>();
    }
}
