/*
 * Clinic-user audited base entity extended with a branch id and the matching ClinicBranch
 * navigation property.
 */
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.MedicalStaffSection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using QuaviRex.MangerSection;

namespace QuaviRex;

public class BasicClinicUserBranchTable : BasicClinicUserTable
{


    /// <summary>
    /// A non-nullable int, so every row carries a branch id.
    /// </summary>
    public int ClinicBranchId { get; set; }
    public virtual ClinicBranch ClinicBranch { get; set; }


    public BasicClinicUserBranchTable()
    {

    }







}
