/*
 * Records one payment event for a patient, split into cash, visa and refund amounts. Each of the
 * three amounts has its own optional locker id and its own optional clinic money transaction id,
 * so one patient transaction can touch up to three lockers and three clinic transactions. The
 * collections show what the money was applied to: operation record receipts, sales bill receipts,
 * bundle payments and returned operation record receipts.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.OperationRecordSection;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.StockTransactionSection.Sales;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.PatientSection
{
    /// <summary>
    /// تخص الاشخاص من نوع مريض او طرف كملئ سابقا
    /// </summary>
    public class PatientMoneyTransaction : BasicClinicUserBranchTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
    {
        public int PatientMoneyTransactionId { get; set; }
        public int? PatientVisaTypeId { get; set; }
        public int PatientId { get; set; }
        /// <summary>
        /// Amounts are floats held side by side; for example 100 in cash and 50 by visa set PayCash
        /// to 100 and PayVisa to 50, each matched by its own locker and clinic transaction ids
        /// below.
        /// </summary>
        public float PayCash { get; set; }
        public float PayVisa { get; set; }
        public float Refund { get; set; }
        public string? Notes { get; set; }
        public DateTime TransactionDate { get; set; }
        public int? VisaLockerId { get; set; }
        public int? CashLockerId { get; set; }
        public int? RefundLockerId { get; set; }
        public int? VisaClinicMoneyTransactionId { get; set; }
        public int? CashClinicMoneyTransactionId { get; set; }
        public int? RefundClinicMoneyTransactionId { get; set; }
        public int? CompanyMoneyTransactionId { get; set; }
        /// <summary>
        /// Each ForeignKey attribute names the id property behind its navigation, keeping the three
        /// clinic transaction references and the three locker references apart even though each
        /// group shares a type.
        /// </summary>
        [ForeignKey("VisaClinicMoneyTransactionId")]
        public virtual ClinicMoneyTransaction VisaClinicMoneyTransaction { get; set; } = null!;
        [ForeignKey("CashClinicMoneyTransactionId")]
        public virtual ClinicMoneyTransaction CashClinicMoneyTransaction { get; set; } = null;
        [ForeignKey("RefundClinicMoneyTransactionId")]
        public virtual ClinicMoneyTransaction RefundClinicMoneyTransaction { get; set; } = null;
        public virtual Patient Patient { get; set; }
        public virtual PatientVisaType PatientVisaType { get; set; }
        [ForeignKey("VisaLockerId")]
        public virtual ClinicLocker VisaLocker { get; set; }
        [ForeignKey("CashLockerId")]
        public virtual ClinicLocker CashLocker { get; set; }
        [ForeignKey("RefundLockerId")]
        public virtual ClinicLocker RefundLocker { get; set; }
        public virtual ICollection<OperationRecordReceipt> OperationRecordReceipt { get; set; } = new List<OperationRecordReceipt>();
        public virtual Lookup.CompanyMoneyTransaction CompanyMoneyTransaction { get; set; } = null;
        public virtual ICollection<SalesBillReceipt> SalesBillReceipt { get; set; } = new List<SalesBillReceipt>();
        public virtual ICollection<PatientBundlePayment> PatientBundlePayment { get; set; } = new List<PatientBundlePayment>();
        public virtual ICollection<ReturnedOperationRecordReceipt> ReturnedOperationRecordReceipt { get; set; } = new List<ReturnedOperationRecordReceipt>();
    }
}
