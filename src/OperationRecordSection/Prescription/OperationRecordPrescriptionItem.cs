/*
 * One drug line on an operation record prescription. The drug can be given by a medicine, a
 * medicine dose, a prescription drug entry or free text, and all of these are optional. The dosing
 * details are free-text strings. Lines carry no sort order, unlike template items.
 */
using QuaviRex.Interface;
using QuaviRex.MedicineSection;

namespace QuaviRex.OperationRecordSection.Prescription
{
    public class OperationRecordPrescriptionItem : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int OperationRecordPrescriptionItemId { get; set; }
        public int OperationRecordPrescriptionId { get; set; }

        // Select from Medicine (or custom)
        public int? MedicineId { get; set; }

        // Donne from Medicine Donne Category
        public int? MedicineDoseId { get; set; }

        // Prescription Drug From PrescriptionDrugService
        public int? PrescriptionDrugId { get; set; }

        /// <summary>
        /// A free-text drug name kept beside the three optional keys above. Nothing in this class
        /// stops a key and a custom name from being set together.
        /// </summary>
        public string? CustomDrugName { get; set; }

        public string? Dose { get; set; }
        public string? Frequency { get; set; }
        public string? Duration { get; set; }
        public string? Timing { get; set; }
        public string? Route { get; set; }
        public string? Instructions { get; set; }
        /// <summary>
        /// A string rather than a number, so a value such as "2 boxes" is stored exactly as typed.
        /// </summary>
        public string? Quantity { get; set; }

        public virtual OperationRecordPrescription OperationRecordPrescription { get; set; }
        public virtual Medicine Medicine { get; set; }
        public virtual MedicineDose MedicineDose { get; set; }
        public virtual PrescriptionDrug PrescriptionDrug { get; set; }
    }
}
