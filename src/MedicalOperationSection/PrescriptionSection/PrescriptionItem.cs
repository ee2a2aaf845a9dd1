using QuaviRex.Interface;
using QuaviRex.MedicineSection;

namespace QuaviRex.MedicalOperationSection.PrescriptionSection
{
    /// <summary>
    /// Prescription rows: "اسم الدواء" + "الجرعة" + "ملاحظات تصرف إدارية"
    /// </summary>
    public class PrescriptionItem : BasicDoctorUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        /// <summary>
        /// One medicine line on a prescription.
        /// </summary>
        public int PrescriptionItemId { get; set; }

        public int PrescriptionId { get; set; }

        /// <summary>
        /// The medicine is required.
        /// </summary>
        public int MedicineId { get; set; }

        /// <summary>
        /// The dose is a required reference to MedicineDose, not free text.
        /// </summary>
        public int MedicineDoseId { get; set; }

        /// <summary>"ملاحظات تصرف إدارية" — administrative notes per line</summary>
        public string? Notes { get; set; }

        /// <summary>
        /// Parent prescription. Lines have no meaning without it.
        /// </summary>
        public virtual Prescription Prescription { get; set; }
        public virtual Medicine Medicine { get; set; }
        public virtual MedicineDose MedicineDose { get; set; }

    }
}
