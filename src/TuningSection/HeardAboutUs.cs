/*
 * Lookup of the ways a patient heard about the clinic, labelled by NameAr and NameEn and linked to
 * patients.
 */
using QuaviRex.Interface;
using QuaviRex.PatientSection;

namespace QuaviRex.TuningSection; 

public class HeardAboutUs : BasicMangerTable, IUserOperationInterface
{
    public int HeardAboutUsId { get; set; }
    public string? NameAr { get; set; }
    public string? NameEn { get; set; }
    public virtual ICollection<Patient> Patient { get; set; } = [];
}
