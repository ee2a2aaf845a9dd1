/*
 * ASP.NET Core Identity user account for a patient, linked to one Patient and one Clinic, with a
 * registration date, a soft-delete flag and date, a photo path and creator and modifier links to
 * ClinicUser.
 */
using global::System;
using global::System.Collections.Generic;
using global::QuaviRex.ClinicUserSection;
using global::Microsoft.AspNetCore.Identity;
using global::System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.PatientSection;

public class PatientUser : IdentityUser
{
    /// <summary>
    /// Assigns a new GUID string as Id on construction, so the key exists before the user is saved.
    /// </summary>
    public PatientUser()
    {
        this.Id = Guid.NewGuid().ToString();   
    }

    public int PatientId { get; set; }
    
    /// <summary>
    /// Mapped to a SQL date column, so any time of day is dropped when stored.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime RegisterDate { get; set; }
    
    public DateTime? DeletedDate { get; set; }

    public bool IsDeleted { get; set; }

    public int ClinicId { get; set; }

    public string Photo { get; set; }

    public string AzurePath { get; set; }

    public string CreatedId { get; set; }

    public DateTime CreatedDate { get; set; }

    public string ModifiedId { get; set; }

    public DateTime? ModifiedDate { get; set; }

    public virtual Patient Patient { get; set; }

    public virtual global::QuaviRex.ClinicSection.Clinic Clinic { get; set; }

    [ForeignKey("CreatedId")]
    public virtual ClinicUser Created { get; set; }

    [ForeignKey("ModifiedId")]
    public virtual ClinicUser Modified { get; set; }
}
