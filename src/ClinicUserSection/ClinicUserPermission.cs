/*
 * Grants a clinic user one permission by linking the user to a PartTypePermissionType row through
 * its integer id.
 */
using QuaviRex.TuningSection;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicUserPermission
    {
        public int ClinicUserPermissionId { get; set; }
        public string ClinicUserId { get; set; }


        public int PartTypePermissionTypeId { get; set; }


        public virtual ClinicUser ClinicUser { get; set; }
        public virtual PartTypePermissionType PartTypePermissionType { get; set; }
    }
}
