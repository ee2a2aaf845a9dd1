/*
 * Join row that grants a clinic role one PartTypePermissionType entry; a role holds many of these
 * through its ClinicRolePermission collection.
 */
using QuaviRex.Interface;
using QuaviRex.TuningSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicRolePermission
    {
        public int ClinicRolePermissionId { get; set; }
        public int ClinicRoleId { get; set; }
        public int PartTypePermissionTypeId { get; set; }
        public virtual ClinicRole ClinicRole { get; set; } = null!;
        public virtual PartTypePermissionType PartTypePermissionType { get; set; } = null!;
    }
}
