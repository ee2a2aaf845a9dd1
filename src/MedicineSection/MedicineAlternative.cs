namespace QuaviRex.MedicineSection
{
    /// <summary>
    /// AlternativeId has no navigation property, so only the owning Medicine is loaded through this
    /// row.
    /// </summary>
    public class MedicineAlternative
    {
        public int MedicineAlternativeId { get; set; }
        public int MedicineId { get; set; }
        public int AlternativeId { get; set; }
        public virtual Medicine Medicine { get; set; }
    }
}
