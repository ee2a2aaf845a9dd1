/*
 * Defines an operation a clinic offers: name, cost, category, type, flags and booking text.
 * Through its collections, it is referred to by operation records, bundle items, booking
 * operations, the default drug lines, branch links, and doctor ratio and time settings.
 * OperationCategoryId is nullable, so an operation may have no category. OperationTypeId is
 * required but has no navigation in this class.
 */
using QuaviRex.BookingSection;
using QuaviRex.BundleSection;
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;

namespace QuaviRex.OperationSection
{
    public class Operation : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int OperationId { get; set; }
        public int? OperationCategoryId { get; set; }
        public int OperationTypeId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The operation's stored price. An OperationRecord keeps its own cost fields, so changing
        /// this value does not by itself alter existing records.
        /// </summary>
        public float Cost { get; set; }
        public bool IsLock { get; set; }
        public bool IsActive { get; set; }
        public bool RelatedToTime { get; set; }
        public string Color { get; set; }
        public string BookingInstructions { get; set; }
        public bool ShowToPatient { get; set; }

        public virtual OperationCategory OperationCategory { get; set; }
        /// <summary>
        /// This file has no using for OperationRecordSection, so the type is named in full.
        /// </summary>
        public virtual ICollection<OperationRecordSection.OperationRecord> OperationRecord { get; set; } = new List<OperationRecordSection.OperationRecord>();
        public virtual ICollection<BundleItem> BundleItem { get; set; } = new List<BundleItem>();
        public virtual ICollection<BookingOperation> BookingOperation { get; set; } = new List<BookingOperation>();
        public virtual ICollection<OperationDrug> OperationDrug { get; set; } = new List<OperationDrug>();
        public virtual ICollection<ClinicBranchOperation> ClinicBranchOperation { get; set; } = new List<ClinicBranchOperation>();

        // DoctorCommissionSection relation
        public virtual ICollection<DoctorOperationRatio> DoctorOperationRatio { get; set; } = new List<DoctorOperationRatio>();
        public virtual ICollection<DoctorOperationTime> DoctorOperationTime { get; set; } = new List<DoctorOperationTime>();
    }
}
