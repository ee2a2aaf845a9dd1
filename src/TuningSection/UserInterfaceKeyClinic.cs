/*
 * Join row linking one UserInterfaceKey to one Clinic. The null! initializers silence nullable
 * warnings for both required navigations.
 */
using QuaviRex.ClinicSection;

namespace QuaviRex.TuningSection; 

public class UserInterfaceKeyClinic
{
    public int UserInterfaceKeyClinicId { get; set; }
    public int ClinicId { get; set; }
    public int UserInterfaceKeyId { get; set; }
    public virtual UserInterfaceKey UserInterfaceKey { get; set; } = null!;
    public virtual Clinic Clinic { get; set; } = null!;
}
