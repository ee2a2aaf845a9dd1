using QuaviRex.Interface;
using QuaviRex.MedicalOperationSection.PrescriptionSection;

namespace QuaviRex.MedicineSection
{
    /// <summary>
    /// Dose is free text. The row is scoped to a doctor user and a clinic through its base class.
    /// </summary>
    public class MedicineDose : BasicDoctorUserTable, IUserOperationInterface, IClinicInterface
    {
        public int MedicineDoseId { get; set; }
        public string Dose { get; set; }
        public virtual ICollection<PrescriptionItem> PrescriptionItem { get; set; } = new List<PrescriptionItem>();
    }
}
