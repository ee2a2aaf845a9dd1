/*
 * Extends Identity's user-role join with its own int MangerRoleId. It adds a Manger navigation
 * bound to the inherited UserId, and a Role navigation that matches the inherited RoleId by naming
 * convention.
 */
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MangerSection
{
    public class MangerRole : IdentityUserRole<string>
    {
        public int MangerRoleId { get; set; }

        [ForeignKey("UserId")]
        public virtual Manger Manger { get; set; }
        public virtual Role Role { get; set; }

    }
}
