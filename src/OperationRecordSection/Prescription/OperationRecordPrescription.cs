/*
 * A prescription for one operation record, holding its date and time, paper size, notes and its
 * drug lines in Items. The operation record holds it through a single navigation, so from the
 * record's side there is at most one prescription.
 */
using QuaviRex.Interface;

namespace QuaviRex.OperationRecordSection.Prescription
{
    public class OperationRecordPrescription : BasicClinicUserBranchTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int OperationRecordPrescriptionId { get; set; }
        public int OperationRecordId { get; set; }
        public DateTime PrescriptionDateTime { get; set; }
        /// <summary>
        /// New rows get "A4" unless a size is set.
        /// </summary>
        public string PaperSize { get; set; } = "A4";
        public string? Notes { get; set; }

        public virtual OperationRecord OperationRecord { get; set; }
        public virtual ICollection<OperationRecordPrescriptionItem> Items { get; set; } = new List<OperationRecordPrescriptionItem>();
    }
}
