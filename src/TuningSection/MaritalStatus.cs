/*
 * Lookup of marital status labels, NameAr and NameEn, with the patients that refer to each.
 */
using QuaviRex.Interface;
using QuaviRex.PatientSection;

namespace QuaviRex.TuningSection;

public class MaritalStatus : BasicMangerTable, IUserOperationInterface
{
    public int MaritalStatusId { get; set; }
    public string? NameAr { get; set; }
    public string? NameEn { get; set; }
    public virtual ICollection<Patient> Patient { get; set; } = new List<Patient>();
}
