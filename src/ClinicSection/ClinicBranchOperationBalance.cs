/*
 * Records an amount owed between two branches for one operation record receipt, with the sum paid
 * and a settled flag. The two nullable ids point to the money movements that settle it on each
 * side.
 */
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;


namespace QuaviRex.ClinicSection
{
    public class ClinicBranchOperationBalance : BasicClinicUserTable
    {

        public int ClinicBranchOperationBalanceId { get; set; }
        public int OperationRecordReceiptId { get; set; }
        public int FromClinicBranchId { get; set; }
        public int ToClinicBranchId { get; set; }
        public int? ToClinicMoneyTransactionId { get; set; }
        public int? FromClinicMoneyTransactionId { get; set; }
        public float Amount { get; set; }
        public float Paid { get; set; }
        public bool IsSettled { get; set; } = false;

        public virtual OperationRecordSection.OperationRecordReceipt OperationRecordReceipt { get; set; }


        [ForeignKey("FromClinicBranchId")]
        public virtual ClinicBranch FromClinicBranch { get; set; }

        [ForeignKey("ToClinicBranchId")]
        public virtual ClinicBranch ToClinicBranch { get; set; }

        /// <summary>
        /// These have no initializer, so they are null on a new instance until EF loads them or
        /// code assigns them.
        /// </summary>
        public ICollection<ClinicMoneyTransaction> FromClinicMoneyTransaction { get; set; }
        public ICollection<ClinicMoneyTransaction> ToClinicMoneyTransaction { get; set; }
    }
}
