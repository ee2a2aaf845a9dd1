/*
 * One line of a prescription template. Its drug reference and dosing fields match those of
 * OperationRecordPrescriptionItem one for one, so a template line holds the same data as a
 * prescription line. It adds SortOrder and belongs to a template instead of a prescription.
 */
using QuaviRex.Interface;
using QuaviRex.MedicineSection;

namespace QuaviRex.OperationRecordSection.Prescription
{
    public class PrescriptionTemplateItem : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int PrescriptionTemplateItemId { get; set; }
        public int PrescriptionTemplateId { get; set; }
        /// <summary>
        /// Orders the lines within a template. It is a plain int with no uniqueness rule in this
        /// class, so two lines may share a value and their relative order is then not settled here.
        /// </summary>
        public int SortOrder { get; set; }

        // Select from Medicine (or custom) - same as OperationRecordPrescriptionItem
        public int? MedicineId { get; set; }
        public int? MedicineDoseId { get; set; }
        public int? PrescriptionDrugId { get; set; }
        public string? CustomDrugName { get; set; }

        public string? Dose { get; set; }
        public string? Frequency { get; set; }
        public string? Duration { get; set; }
        public string? Timing { get; set; }
        public string? Route { get; set; }
        public string? Instructions { get; set; }
        public string? Quantity { get; set; }

        public virtual PrescriptionTemplate PrescriptionTemplate { get; set; }
        public virtual Medicine Medicine { get; set; }
        public virtual MedicineDose MedicineDose { get; set; }
        public virtual PrescriptionDrug PrescriptionDrug { get; set; }
    }
}
