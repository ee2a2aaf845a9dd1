/*
 * Configures one-to-many relationships from Device to its operation records, laser rows, medical
 * operation lasers and daily logs, and from each daily log to its attachments. All of them use
 * Restrict, so EF Core never cascades a delete down these links.
 */
using QuaviRex.DeviceSection;
using QuaviRex.MedicalOperationSection.CosmeticSection.Lookup;
using QuaviRex.MedicalOperationSection.CosmeticSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.OperationRecordSection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace QuaviRex.ModelRelation
{
    internal static class DeviceRelation
    {
        /// <summary>
        /// With Restrict, the database refuses to delete a Device or a DeviceDailyLog while any
        /// dependent row still points to it. Dependents must be removed or reassigned first.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {

            modelBuilder.Entity<Device>()
                .HasMany(u => u.OperationRecord)
                .WithOne(u => u.Device)
                .OnDelete(DeleteBehavior.Restrict);                       

            modelBuilder.Entity<Device>()
                .HasMany(u => u.DeviceLaser)
                .WithOne(u => u.Device)
                .OnDelete(DeleteBehavior.Restrict);            

            modelBuilder.Entity<Device>()
                .HasMany(u => u.MedicalOperationLaser)
                .WithOne(u => u.Device)
                .OnDelete(DeleteBehavior.Restrict); 
            
            modelBuilder.Entity<Device>()
                .HasMany(u => u.DeviceDailyLogs)
                .WithOne(u=> u.Device)
                .OnDelete(DeleteBehavior.Restrict);

            // A log can have many attachments
            modelBuilder.Entity<DeviceDailyLog>()
                .HasMany(dl => dl.Attachments)
                .WithOne(da => da.DeviceDailyLog)
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
