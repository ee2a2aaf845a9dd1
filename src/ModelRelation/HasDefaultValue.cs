/*
 * Gives OperationRecord.Count a database default of 1.
 */
using QuaviRex.OperationRecordSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation;

internal static class HasDefaultValue
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        // EF Core leaves out an unset or zero Count on insert, so the stored value becomes 1.
        modelBuilder.Entity<OperationRecord>()
            .Property(b => b.Count)
            .HasDefaultValue(1);
    }
}
