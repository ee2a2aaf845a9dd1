/*
 * Links a clinic user to a clinic module. Unlike the branch, locker, room and stock links, it has
 * no soft-delete fields.
 */
using QuaviRex.ClinicSection;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicUserClinicModule
    {
        public int ClinicUserClinicModuleId { get; set; }
        public int ClinicModuleId { get; set; }
        public string ClinicUserId { get; set; }


        public virtual ClinicModule ClinicModule { get; set; }
        public virtual ClinicUser ClinicUser { get; set; }
    }
}
