/*
 * Configures EF Core one-to-many relations from medicine companies, medicines and doses to their
 * dependent rows. All of them use Restrict delete, so a principal that still has dependents cannot
 * be deleted.
 */
using QuaviRex.MedicalOperationSection.PrescriptionSection;
using QuaviRex.MedicineSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation;

internal static class MedicineSectionRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<MedicineCompany>().HasMany(u => u.MedicineMedicineCompany!).WithOne(u => u.MedicineCompany!).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Medicine>().HasMany(u => u.MedicineMedicineCompany!).WithOne(u => u.Medicine!).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Medicine>().HasMany(u => u.MedicineAlternative!).WithOne(u => u.Medicine!).OnDelete(DeleteBehavior.Restrict);

        // A medicine or dose referenced by any prescription item cannot be deleted until those
        // items are gone.
        modelBuilder.Entity<Medicine>().HasMany(u => u.PrescriptionItem!).WithOne(u => u.Medicine!).OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<MedicineDose>().HasMany(u => u.PrescriptionItem!).WithOne(u => u.MedicineDose!).OnDelete(DeleteBehavior.Restrict);

    }
}
