using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.OperationRecordSection;

namespace QuaviRex.MedicalStaffSection
{
    /// <summary>
    /// In and Out are kept as separate non-negative style amounts rather than one signed value. A
    /// balance is the sum of In minus the sum of Out, for example 100 in and 30 out leaves 70.
    /// </summary>
    public class DoctorMoneyTransaction : BasicClinicUserBranchTable, IClinicInterface, IUserOperationInterface
    {
        public int DoctorMoneyTransactionId { get; set; }
        public int DoctorId { get; set; }
        /// <summary>
        /// Null when the movement is not tied to a recorded operation. The view then shows null
        /// patient and operation fields.
        /// </summary>
        public int? OperationRecordId { get; set; }
        public float In { get; set; }
        public float Out { get; set; }
        public string? Notes { get; set; }
        public DateTime TransactionDate { get; set; }
        public int? ClinicMoneyTransactionId { get; set; }
        public int? ClinicLockerId { get; set; }
        public virtual ClinicLocker? ClinicLocker { get; set; }
        public virtual ClinicMoneyTransaction? ClinicMoneyTransaction { get; set; }
        public virtual Doctor Doctor { get; set; }
        public virtual OperationRecord? OperationRecord { get; set; }
    }
}
