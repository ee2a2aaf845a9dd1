/*
 * Join row that pairs one clinic role with one clinic module, storing both foreign-key ids next to
 * their navigation properties.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicRoleClinicModule
    {
        public int ClinicRoleClinicModuleId { get; set; }
        public int ClinicRoleId { get; set; }
        public int ClinicModuleId { get; set; }
        public virtual ClinicRole ClinicRole { get; set; } = null!;
        public virtual ClinicModule ClinicModule { get; set; } = null!;
    }
}
