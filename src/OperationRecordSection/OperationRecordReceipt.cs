/*
 * Holds one payment applied to an operation record: the amount paid and the money source it came
 * from. The source keys (patient money transaction, money package, bundle, bundle item transfer
 * and company money transaction) are all nullable. Any of them may be set or left empty, and this
 * class enforces no combination. Refunds made against the receipt are listed in
 * ReturnedOperationRecordReceipt.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;

namespace QuaviRex.OperationRecordSection
{
    public class OperationRecordReceipt : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int OperationRecordReceiptId { get; set; }
        public int OperationRecordId { get; set; }

        public int? PatientMoneyTransactionId { get; set; }
        public int? PatientMoneyPackageId { get; set; }
        public int? PatientBundleId { get; set; }
        public int? PatientBundleItemTransferId { get; set; }
        public int? CompanyMoneyTransactionId { get; set; }
        public bool ConvertBundleMoneyToCash { get; set; }
        public float Paid { get; set; }

        public virtual OperationRecord OperationRecord { get; set; }
        public virtual CompanyMoneyTransaction CompanyMoneyTransaction { get; set; }
        public virtual PatientMoneyTransaction PatientMoneyTransaction { get; set; }
        public virtual PatientMoneyPackage PatientMoneyPackage { get; set; }
        public virtual PatientBundle PatientBundle { get; set; }
        public virtual PatientBundleItemTransfer PatientBundleItemTransfer { get; set; }
        /// <summary>
        /// This class declares no key property for this navigation, so its foreign key does not
        /// appear here.
        /// </summary>
        public virtual ClinicBranchOperationBalance ClinicBranchOperationBalance { get; set; }
        public virtual ICollection<ReturnedOperationRecordReceipt> ReturnedOperationRecordReceipt { get; set; } = new List<ReturnedOperationRecordReceipt>();
    }
}
