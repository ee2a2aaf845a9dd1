/*
 * Sets up EF Core relationships for bundles. A bundle owns its items, patient bundles and child
 * bundles, and each bundle item owns consuming and transfer records. Every relationship is
 * Restrict, so no delete cascades through these graphs.
 */
using QuaviRex.BundleSection;
using QuaviRex.PatientSection.PatientBundleSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal static class BundleSectionRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Bundle>()
                .HasMany(u => u.BundleItem)
                .WithOne(u => u.Bundle)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<Bundle>()
                .HasMany(u => u.PatientBundle)
                .WithOne(u => u.Bundle)
                .OnDelete(DeleteBehavior.Restrict);

            // Bundle refers to itself here: BundleParent is the child's link back up. Under
            // Restrict, a bundle that still has children cannot be deleted, so a tree must be
            // removed from the leaves upward.
            modelBuilder.Entity<Bundle>()
                .HasMany(u => u.Children)
                .WithOne(u => u.BundleParent)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<BundleItem>()
                .HasMany(u => u.PatientBundleConsuming)
                .WithOne(u => u.BundleItem)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<BundleItem>()
                .HasMany(u => u.PatientBundleItemTransfer)
                .WithOne(u => u.BundleItem)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
