/*
 * Records one money movement on a staff member's account, optionally placed in a pay period and
 * optionally tied to one numbered installment of a plan.
 */
using QuaviRex.Interface;

namespace QuaviRex.StaffSection
{
    public class StaffLedgerEntry : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int StaffLedgerEntryId { get; set; }
        public int StaffId { get; set; }
        public int? StaffPayPeriodId { get; set; }
        public int EntryTypeId { get; set; }
        public DateTime EntryDate { get; set; }
        /// <summary>
        /// Amount holds the size and IsCredit the direction, so a running balance adds credits and
        /// subtracts debits: a 500 credit and a 120 debit net to 380.
        /// </summary>
        public decimal Amount { get; set; }
        public bool IsCredit { get; set; }              // true = credit (+), false = debit (−)
        public string? Description { get; set; }
        public string? Reference { get; set; }        // e.g. "MonthlyNetSalary-2026-04" for idempotency

        // Installment plan link (for PenaltyInstallment / AdvanceRepayment entries)
        public int? StaffInstallmentPlanId { get; set; }
        public int? InstallmentNumber { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual StaffPayPeriod? StaffPayPeriod { get; set; }
        public virtual StaffInstallmentPlan? StaffInstallmentPlan { get; set; }
    }
}
