/*
 * Second level of the location chain. Each state belongs to a country through a required CountryId
 * and owns its towns. Patients, doctors, clinic stocks, branches and supplier companies can refer
 * to it.
 */
using QuaviRex.Interface;

namespace QuaviRex.TuningSection; 

public class State : BasicMangerTable, IUserOperationInterface
{
    public int StateId { get; set; }
    public string? NameAr { get; set; }
    public string? NameEn { get; set; }
    /// <summary>
    /// CountryId is not nullable while the Country navigation is, so the key must hold a value even
    /// when Country is not loaded.
    /// </summary>
    public int CountryId { get; set; }
    public virtual Country? Country { get; set; }
    public virtual ICollection<PatientSection.Patient> Patient { get; set; } = new List<PatientSection.Patient>();
    public virtual ICollection<MedicalStaffSection.Doctor> Doctor { get; set; } = new List<MedicalStaffSection.Doctor>();
    public virtual ICollection<Town> Town { get; set; } = new List<Town>();
    public virtual ICollection<ClinicSection.ClinicStock> ClinicStock { get; set; } = [];
    public virtual ICollection<ClinicSection.ClinicBranch> ClinicBranch { get; set; } = [];
    public virtual ICollection<SupplierSection.SupplierCompany> SupplierCompany { get; set; } = new List<SupplierSection.SupplierCompany>();
}
