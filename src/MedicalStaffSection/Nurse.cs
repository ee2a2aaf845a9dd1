using QuaviRex.BookingSection;
using QuaviRex.Interface;
using QuaviRex.OperationRecordSection;

namespace QuaviRex.MedicalStaffSection
{
    /// <summary>
    /// GenderId is a plain int here, unlike Doctor's GenderEnum. A nurse is linked to operations
    /// only through OperationRecord.
    /// </summary>
    public class Nurse : BasicClinicUserTable, IUserOperationInterface, IClinicInterface
    {
        public int NurseId { get; set; }
        public int GenderId { get; set; }
        public string Name { get; set; }
        public string? Mobile { get; set; }
        public string? Telephone { get; set; }
        public string? Email { get; set; }
        public string? Notes { get; set; }
        public virtual ICollection<OperationRecord> OperationRecord { get; set; } = new List<OperationRecord>();
    }
}
