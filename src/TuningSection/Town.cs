/*
 * Third level of the location chain. Each town belongs to a state and owns its townships.
 * Patients, doctors, supplier companies, clinic stocks and branches can point at it.
 */
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;

namespace QuaviRex.TuningSection;

public class Town : BasicMangerTable, IUserOperationInterface
{
    public int TownId { get; set; }
    /// <summary>
    /// StateId is required, so every town must name a state even though the State navigation is
    /// nullable.
    /// </summary>
    public int StateId { get; set; }
    public string? NameAr { get; set; }
    public string? NameEn { get; set; }
    public virtual State? State { get; set; }
    public virtual ICollection<Patient> Patient { get; set; } = new List<Patient>();
    public virtual ICollection<Doctor> Doctor { get; set; } = new List<Doctor>();
    public virtual ICollection<Township> Township { get; set; } = new List<Township>();
    public virtual ICollection<SupplierSection.SupplierCompany> SupplierCompany { get; set; } = new List<SupplierSection.SupplierCompany>();
    public virtual ICollection<ClinicSection.ClinicStock> ClinicStock { get; set; } = [];
    public virtual ICollection<ClinicSection.ClinicBranch> ClinicBranch { get; set; } = [];
}
