/*
 * Base entity whose creator and modifier ids are foreign keys to DoctorUser records, loaded
 * through the Created and Modified navigations, alongside a code and a clinic id.
 */
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.MedicalStaffSection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using QuaviRex.MangerSection;

namespace QuaviRex;

public class BasicDoctorUserTable
{
    public int Code { get; set; }
    public int ClinicId { get; set; }
    #region Added User Id
    public string CreatedId { get; set; }
    public DateTime CreatedDate { get; set; }
    public string? ModifiedId { get; set; }
    public DateTime? ModifiedDate { get; set; }
    #endregion
    public virtual Clinic Clinic { get; set; }


    /// <summary>
    /// ForeignKey binds this navigation to the string CreatedId instead of relying on a
    /// conventionally named key.
    /// </summary>
    [ForeignKey("CreatedId")]
    public virtual DoctorUser Created { get; set; }
    /// <summary>
    /// Nullable to match the optional ModifiedId.
    /// </summary>
    [ForeignKey("ModifiedId")]
    public virtual DoctorUser? Modified { get; set; }




}
