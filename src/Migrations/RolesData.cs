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
                NormalizedName = "Manger".ToUpper(),
                ConcurrencyStamp = "5b0e3c1e-7d1a-4f3e-9a52-0c7e1f6b2d41"
            });

            // HasData seeds by key, so editing these values makes the next migration update the
            // existing row instead of inserting a new one. The concurrency stamps are fixed for the
            // same reason: a new one on every build would change the model each time.
            modelBuilder.Entity<Role>().HasData(new Role
            {
                Id = RoleEnum.FullAccess.GetStringValue(),
                Name = "FullAccess",
                NameAr = "وصول كامل",
                NormalizedName = "FullAccess".ToUpper(),
                ConcurrencyStamp = "c4a9d2f7-3b86-4e15-8f0d-6a1b7e9c5d23"
            });
        }
    }
}
