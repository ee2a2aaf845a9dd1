/*
 * Holds one performed operation for a patient: who did it (a doctor, an optional nurse), which
 * operation and device, when, and the money fields stored for it. It is the hub other tables point
 * back to: consumables, drug lines, receipts and their returns, doctor money transactions, bundle
 * consumption, patient files, one prescription, one booking operation and the scheduled follow-up
 * messages. The class holds no logic. Every amount and flag is stored as whoever writes the row
 * sets it.
 */
using HealthyPlusCore.Enums;
using QuaviRex.ClinicSection;
using QuaviRex.DeviceSection;
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using QuaviRex.OperationRecordSection.Prescription;
using QuaviRex.OperationSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.OperationRecordSection
{
    public class OperationRecord : BasicClinicUserBranchTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int OperationRecordId { get; set; }
        public int PatientId { get; set; }
        /// <summary>
        /// Mapped to a date-only column, so any time part is dropped on save. The time of day is
        /// kept separately in the OperationTime string.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime OperationDate { get; set; }
        public string OperationTime { get; set; }
        public string? Notes { get; set; }
        public int DoctorId { get; set; }
        public int? NurseId { get; set; }
        public int OperationId { get; set; }

        public float TotalCost { get; set; }

        // Dscount
        public bool IsPercentge { get; set; }
        public float ItemDiscountPercentage { get; set; }
        public float ItemDiscountValue { get; set; }
        public float Discount { get; set; }

        public float Cost { get; set; }
        public float FinalTotal { get; set; }

        /// <summary>
        /// These nullable keys make the discount reason, device and company optional links.
        /// PatientId, DoctorId and OperationId above are non-nullable and so required.
        /// </summary>
        public int? OperationRecordDiscountReasonId { get; set; }
        public int? DeviceId { get; set; }
        public int? CompanyId { get; set; }

        /// <summary>
        /// IsPaid and IsReturned are plain stored flags. Nothing in this class keeps them in step
        /// with the receipt or return collections.
        /// </summary>
        public bool IsPaid { get; set; }
        public bool IsReturned { get; set; }

        /// <summary>
        /// Defaults to 1 on new instances, so a record built without setting it counts as a single
        /// unit.
        /// </summary>
        public int Count { get; set; } = 1;

        public bool IsDoctorCase { get; set; }
        public float DoctorCost { get; set; }
        public CalculationMethodDoctorRatioEnum CalculationMethodDoctorRatio { get; set; }

        // تاريخ انتهاء العملية (فقط)
        public DateTime? EndDate { get; set; }

        public virtual Patient Patient { get; set; }
        public virtual Company Company { get; set; }
        public virtual Device Device { get; set; }
        public virtual Doctor Doctor { get; set; }
        public virtual Nurse Nurse { get; set; }
        public virtual Operation Operation { get; set; }

        /// <summary>
        /// Each collection starts as an empty list, so code can add to it or loop over it on a
        /// freshly built record without a null check. Rows from the database fill it as EF loads
        /// the relation.
        /// </summary>
        public virtual ICollection<DeviceSection.DeviceLaser> DeviceLaser { get; set; } = new List<DeviceSection.DeviceLaser>();
        public virtual ICollection<OperationRecordConsumable> OperationRecordConsumable { get; set; } = new List<OperationRecordConsumable>();
        public virtual ICollection<OperationRecordDrug> OperationRecordDrug { get; set; } = new List<OperationRecordDrug>();
        public virtual ICollection<OperationRecordReceipt> OperationRecordReceipt { get; set; } = new List<OperationRecordReceipt>();
        public virtual ICollection<ReturnedOperationRecordReceipt> ReturnedOperationRecordReceipt { get; set; } = new List<ReturnedOperationRecordReceipt>();
        public virtual ICollection<DoctorMoneyTransaction> DoctorMoneyTransaction { get; set; } = new List<DoctorMoneyTransaction>();
        /// <summary>
        /// Reference navigations rather than collections: from this side, a record links to at most
        /// one bundle consumption and at most one bundle item transfer consumption.
        /// </summary>
        public virtual PatientSection.PatientBundleSection.PatientBundleConsuming PatientBundleConsuming { get; set; }
        public virtual PatientSection.PatientBundleSection.PatientBundleItemTransferConsuming PatientBundleItemTransferConsuming { get; set; }

        public virtual OperationRecordDiscountReason OperationRecordDiscountReason { get; set; }
        public ICollection<PatientFile> PatientFile { get; set; } = new List<PatientFile>();

        // الوصفة الطبية
        public virtual Prescription.OperationRecordPrescription OperationRecordPrescription { get; set; }

        // الرسائل المجدولة بعد العملية (POST / رسالة متابعة)
        public virtual ICollection<OperationRecordScheduledMessage> OperationRecordScheduledMessage { get; set; } = new List<OperationRecordScheduledMessage>();

        /// <summary>
        /// Reference navigation, so the record ties to at most one booking operation.
        /// </summary>
        public virtual BookingSection.BookingOperation BookingOperation { get; set; }
    }
}
