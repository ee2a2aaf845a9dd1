using QuaviRex.Interface;

namespace QuaviRex.MedicineSection
{
    /// <summary>
    /// Join row for the many-to-many link between medicines and companies. It has its own surrogate
    /// id.
    /// </summary>
    public class MedicineMedicineCompany
    {
        public int MedicineMedicineCompanyId { get; set; }
        public int MedicineId { get; set; }
        public int MedicineCompanyId { get; set; }
        public virtual Medicine Medicine { get; set; }
        public virtual MedicineCompany MedicineCompany { get; set; }
    }
}
