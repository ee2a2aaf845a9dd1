/*
 * Defines a role that belongs to one clinic and carries two names, NameAr and NameEn. Join
 * entities link it to its permissions and its clinic modules, and a collection holds the clinic
 * users assigned to it.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.TuningSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicRole : BasicMangerTable, IUserOperationInterface, IUserCreatedInterface
    {
        public int ClinicRoleId { get; set; }
        /// <summary>
        /// A new role starts active unless this is set otherwise.
        /// </summary>
        public bool IsActive { get; set; } = true;
        public int ClinicId { get; set; }

        /// <summary>
        /// Declared non-nullable but initialised with null!, so both names must be assigned before
        /// use.
        /// </summary>
        public string NameAr { get; set; } = null!;
        public string NameEn { get; set; } = null!;
        public virtual Clinic Clinic { get; set; } = null!;
        /// <summary>
        /// Collections start as empty lists, so a new role can take links without a null check.
        /// </summary>
        public virtual ICollection<ClinicRolePermission> ClinicRolePermission { get; set; } = new List<ClinicRolePermission>();
        public virtual ICollection<ClinicRoleClinicModule> ClinicRoleClinicModule { get; set; } = new List<ClinicRoleClinicModule>();
        public virtual ICollection<ClinicUser> ClinicUser { get; set; } = new List<ClinicUser>();
    }
}
