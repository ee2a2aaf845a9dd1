using HealthyPlusCore.Enums;
using QuaviRex.MangerSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.Migrations
{
    internal static class RolesData
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // Role ids come from the enum's string value, so code that checks a role by RoleEnum
            // keeps matching the seeded row; changing either side breaks that link.
            modelBuilder.Entity<Role>().HasData(new Role
            {
                Id = RoleEnum.Manger.GetStringValue(),
                Name = "Manger",
                NameAr = "مدير",
                NormalizedName = "Manger".ToUpper()
            });

            // HasData seeds by key, so editing these values makes the next migration update the
            // existing row instead of inserting a new one.
            modelBuilder.Entity<Role>().HasData(new Role
            {
                Id = RoleEnum.FullAccess.GetStringValue(),
                Name = "FullAccess",
                NameAr = "وصول كامل",
                NormalizedName = "FullAccess".ToUpper()
            });
        }
    }
}
