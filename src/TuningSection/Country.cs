/*
 * Top of the location chain: a country owns its states. Patients, doctors, supplier companies,
 * clinic stocks and clinic branches can also point at it. Every collection starts empty, so new
 * rows can take children before they are saved.
 */
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;

namespace QuaviRex.TuningSection;

public class Country : BasicMangerTable, IUserOperationInterface
{
    public int CountryId { get; set; }
    public string? NameAr { get; set; }
    public string? NameEn { get; set; }

    public virtual ICollection<Patient> Patient { get; set; } = new List<Patient>();
    public virtual ICollection<Doctor> Doctor { get; set; } = new List<Doctor>();
    public virtual ICollection<State> State { get; set; } = new List<State>();
    public virtual ICollection<SupplierSection.SupplierCompany> SupplierCompany { get; set; } = new List<SupplierSection.SupplierCompany>();
    public virtual ICollection<ClinicSection.ClinicStock> ClinicStock { get; set; } = [];
    public virtual ICollection<ClinicSection.ClinicBranch> ClinicBranch { get; set; } = [];
}
