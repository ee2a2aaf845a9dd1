/*
 * Sets up how clinic roles relate to their clinic, permissions, module links and users in the
 * Entity Framework Core model, mainly what a delete does. A role owns its permission rows and
 * module-link rows, and they are deleted with it. The clinic, module and permission type those
 * rows point to are protected from deletion while referenced. Users outlive their role and only
 * lose the link to it.
 */
using QuaviRex.ClinicUserSection;
using QuaviRex.TuningSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal static class ClinicRoleRelation
    {
        /// <summary>
        /// Permission and module-link rows are reached by a delete only through their role, because
        /// the ends toward clinic, module and permission type use Restrict, so each link row has a
        /// single cascade path. SetNull in the last step works only if ClinicRoleId is nullable.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            // ✅ 1. ClinicRole → Clinic
            modelBuilder.Entity<ClinicRole>()
                .HasOne(r => r.Clinic)
                .WithMany()
                .HasForeignKey(r => r.ClinicId)
                .OnDelete(DeleteBehavior.Restrict);

            // ✅ 2. ClinicRole → ClinicRolePermission (Cascade)
            modelBuilder.Entity<ClinicRole>()
                .HasMany(r => r.ClinicRolePermission)
                .WithOne(p => p.ClinicRole)
                .HasForeignKey(p => p.ClinicRoleId)
                .OnDelete(DeleteBehavior.Cascade);

            // ✅ 3. ClinicRole → ClinicRoleClinicModule (Cascade)
            modelBuilder.Entity<ClinicRole>()
                .HasMany(r => r.ClinicRoleClinicModule)
                .WithOne(m => m.ClinicRole)
                .HasForeignKey(m => m.ClinicRoleId)
                .OnDelete(DeleteBehavior.Cascade);

            // ✅ 4. ClinicRoleClinicModule → ClinicModule (different tree path)
            modelBuilder.Entity<ClinicRoleClinicModule>()
                .HasOne(m => m.ClinicModule)
                .WithMany()
                .HasForeignKey(m => m.ClinicModuleId)
                .OnDelete(DeleteBehavior.Restrict);

            // ✅ 5. ClinicRolePermission → PartTypePermissionType (different tree path)
            modelBuilder.Entity<ClinicRolePermission>()
                .HasOne(p => p.PartTypePermissionType)
                .WithMany()
                .HasForeignKey(p => p.PartTypePermissionTypeId)
                .OnDelete(DeleteBehavior.Restrict);

            // ✅ 6. ClinicUser → ClinicRole (SetNull)
            modelBuilder.Entity<ClinicUser>()
                .HasOne(u => u.ClinicRole)
                .WithMany(r => r.ClinicUser)
                .HasForeignKey(u => u.ClinicRoleId)
                .OnDelete(DeleteBehavior.SetNull);
        }
    }
}
