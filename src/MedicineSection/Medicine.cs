using QuaviRex.Interface;
using QuaviRex.MedicalOperationSection.PrescriptionSection;

namespace QuaviRex.MedicineSection
{
    /// <summary>
    /// Key is a separate integer from the MedicineId primary key. Companies are linked through the
    /// MedicineMedicineCompany join table and alternatives through MedicineAlternative rows.
    /// </summary>
    public class Medicine : BasicMangerTable, IUserOperationInterface
    {
        public int MedicineId { get; set; }
        public int Key { get; set; }
        public string Title { get; set; }
        public string TradeName { get; set; }
        public string ScientificName { get; set; }
        public float Price { get; set; }
        public string Image { get; set; }
        public string Description { get; set; }
        public virtual ICollection<MedicineMedicineCompany> MedicineMedicineCompany { get; set; } = new List<MedicineMedicineCompany>();
        public virtual ICollection<MedicineAlternative> MedicineAlternative { get; set; } = new List<MedicineAlternative>();
        public virtual ICollection<PrescriptionItem> PrescriptionItem { get; set; } = new List<PrescriptionItem>();
    }
}
