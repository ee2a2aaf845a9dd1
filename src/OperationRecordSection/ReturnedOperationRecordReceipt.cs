/*
 * Records money given back against one operation record receipt: the amount, date, notes and the
 * locker it left from. It points at both the receipt and its operation record, and at the patient
 * and clinic money transactions tied to the refund. All five keys are non-nullable, so each return
 * row must reference every one of them.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.PatientSection;
using System;

namespace QuaviRex.OperationRecordSection
{
    public class ReturnedOperationRecordReceipt : BasicClinicUserTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
    {
        public int ReturnedOperationRecordReceiptId { get; set; }
        public int OperationRecordReceiptId { get; set; }
        public int OperationRecordId { get; set; }
        public int PatientMoneyTransactionId { get; set; }
        public int ClinicLockerId { get; set; }
        public int ClinicMoneyTransactionId { get; set; }
        /// <summary>
        /// A full DateTime without the date-only mapping used on OperationDate, so the time of the
        /// return is kept.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        public float Money { get; set; }
        public string Notes { get; set; }

        public virtual OperationRecordReceipt OperationRecordReceipt { get; set; }
        public virtual OperationRecord OperationRecord { get; set; }
        public virtual PatientMoneyTransaction PatientMoneyTransaction { get; set; }
        public virtual ClinicLocker ClinicLocker { get; set; }
        public virtual ClinicMoneyTransaction ClinicMoneyTransaction { get; set; }
    }
}
