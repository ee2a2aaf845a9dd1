using QuaviRex.Interface;

namespace QuaviRex.MedicineSection
{
    /// <summary>
    /// Medicines are linked through MedicineMedicineCompany rather than a direct collection, which
    /// lets one medicine belong to many companies.
    /// </summary>
    public class MedicineCompany : BasicMangerTable, IUserOperationInterface
    {
        public int MedicineCompanyId { get; set; }
        public int Key { get; set; }
        public string Name { get; set; }
        public virtual ICollection<MedicineMedicineCompany> MedicineMedicineCompany { get; set; } = new List<MedicineMedicineCompany>();
    }
}
