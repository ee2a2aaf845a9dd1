/*
 * An entry in a clinic's own list of drugs for prescribing, with Arabic and English names, form,
 * strength and notes. Both names are nullable, and new entries start active.
 */
using QuaviRex.Interface;

namespace QuaviRex.OperationRecordSection.Prescription
{
    public class PrescriptionDrug : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int PrescriptionDrugId { get; set; }

        // Names
        public string? NameAr { get; set; }
        public string? NameEn { get; set; }

        public string? Form { get; set; }     // e.g. tablet, syrup
        public string? Strength { get; set; } // e.g. 500mg
        public string? Notes { get; set; }

        public bool IsActive { get; set; } = true;
    }
}
