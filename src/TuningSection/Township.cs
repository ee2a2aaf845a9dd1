/*
 * Lowest level of the location chain, under one required Town. Patients, doctors, supplier
 * companies, clinic stocks and branches can point at it.
 */
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;

namespace QuaviRex.TuningSection;

public class Township : BasicMangerTable, IUserOperationInterface
{
    public int TownshipId { get; set; }
    public string? NameAr { get; set; }
    public string? NameEn { get; set; }
    /// <summary>
    /// TownId is non-nullable, so a township cannot exist without a town key.
    /// </summary>
    public int TownId { get; set; }
    public virtual Town? Town { get; set; }
    public virtual ICollection<Patient> Patient { get; set; } = [];
    public virtual ICollection<Doctor> Doctor { get; set; } = [];
    public virtual ICollection<SupplierSection.SupplierCompany> SupplierCompany { get; set; } = [];
    public virtual ICollection<ClinicSection.ClinicStock> ClinicStock { get; set; } = [];
    public virtual ICollection<ClinicSection.ClinicBranch> ClinicBranch { get; set; } = [];
}
