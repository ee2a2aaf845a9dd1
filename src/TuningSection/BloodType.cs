/*
 * Lookup list of blood type labels; each entry holds the patients that refer to it.
 */
using QuaviRex.PatientSection; // لأن Patient موجود هناك
using QuaviRex.Interface;

namespace QuaviRex.TuningSection;

public class BloodType : BasicMangerTable, IUserOperationInterface
{
    public int BloodTypeId { get; set; }
    public string? Text { get; set; }
    public virtual ICollection<Patient> Patient { get; set; } = new List<Patient>();
}
