/*
 * One money movement on a company's account, with In and Out amounts, a date and notes. Only
 * CompanyId is required. The patient, sales bill, operation record, returned sales bill, patient
 * money transaction, branch, clinic money transaction and locker keys are all nullable, so each
 * row links to whichever of them its writer sets. Operation record receipts refer to these rows
 * through their CompanyMoneyTransactionId.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.OperationRecordSection;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.StockTransactionSection.Sales;
using System.ComponentModel.DataAnnotations.Schema;


namespace QuaviRex.PatientSection.Lookup
{
    public class CompanyMoneyTransaction : BasicClinicUserTable , IClinicInterface, IUserOperationInterface, IUserCreatedInterface
    {
        public int CompanyMoneyTransactionId { get; set; }
        public int CompanyId { get; set; }

        public DateTime TransactionDate { get; set; }
        public float In { get; set; }
        public float Out { get; set; }
        public string Notes { get; set; }

        public int? PatientId { get; set; }
        public int? SalesBillId { get; set; }
        public int? OperationRecordId { get; set; }
        public int? ReturnedSalesBillId { get; set; }
        public int? PatientMoneyTransactionId { get; set; }
        public int? ClinicBranchId { get; set; }
        public int? ClinicMoneyTransactionId { get; set; }
        public int? ClinicLockerId { get; set; }

        public virtual Company Company { get; set; }
        /// <summary>
        /// An explicit ForeignKey on Patient and on PatientMoneyTransaction names their key
        /// properties directly. The other navigations match their keys by EF's naming convention,
        /// such as Company with CompanyId.
        /// </summary>
        [ForeignKey("PatientId")]
        public virtual Patient Patient { get; set; }
        public virtual SalesBill SalesBill { get; set; }
        public virtual OperationRecord OperationRecord { get; set; }
        public virtual ReturnedSalesBill ReturnedSalesBill { get; set; }
        [ForeignKey("PatientMoneyTransactionId")]
        public virtual PatientMoneyTransaction PatientMoneyTransaction { get; set; }
        public virtual ClinicMoneyTransaction ClinicMoneyTransaction { get; set; }
        public virtual ClinicBranch ClinicBranch { get; set; }
        public virtual ClinicLocker ClinicLocker { get; set; }
    }
}
