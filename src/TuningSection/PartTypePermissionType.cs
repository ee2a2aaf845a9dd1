/*
 * Pairs one PartTypeEnum value with one PermissionTypeEnum value; clinic user permissions refer to
 * such a pair.
 */
using HealthyPlusCore.Enums.Table;
using QuaviRex.ClinicUserSection;

namespace QuaviRex.TuningSection;

public class PartTypePermissionType
{
    public int PartTypePermissionTypeId { get; set; }
    public PartTypeEnum PartTypeId { get; set; }
    public PermissionTypeEnum PermissionTypeId { get; set; }
    public virtual ICollection<ClinicUserPermission> ClinicUserPermission { get; set; } = new List<ClinicUserPermission>();
}
