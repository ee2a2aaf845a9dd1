/*
 * Adds SQL check constraints to the Booking, ClinicMoneyTransaction and PatientMoneyPackage tables
 * so that CreatedByType and ModifiedByType can only hold the codes 1 to 4, with ModifiedByType
 * also allowed to be NULL. Each entity gets the same two constraint definitions, each set up
 * through its own ToTable callback on that entity's table builder.
 */
using QuaviRex.BookingSection;
using QuaviRex.ClinicSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.MedicineSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.PatientPackageSection;
using Microsoft.EntityFrameworkCore;
 

namespace QuaviRex.ModelRelation
{
    internal static class DatabaseRestriction
    {
        /// <summary>
        /// Only records constraint metadata on the model builder. Once the constraints are in the
        /// schema, the database server enforces them, so a row inserted with CreatedByType 5 is
        /// rejected by the server rather than by EF Core.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<Booking>(entity =>
            {
                entity.ToTable(tb =>
                {
                    // The same constraint names are reused on the other two tables; EF Core makes
                    // them unique across the schema (…ValidValues1, …ValidValues2), as SQL Server
                    // requires.
                    tb.HasCheckConstraint(
                        "CK_CreatedByType_ValidValues",
                        "[CreatedByType] IN (1,2,3,4)"
                    );
                });

                // A second callback on the same table adds the ModifiedByType check next to the
                // first one. The explicit IS NULL branch lets a row with no value pass; a value of
                // 3 passes and 0 fails.
                entity.ToTable(tb =>
                {
                    tb.HasCheckConstraint(
                        "CK_ModifiedByType_ValidValues",
                        "[ModifiedByType] IS NULL OR [ModifiedByType] IN (1,2,3,4)"
                    );
                });
            });

            modelBuilder.Entity<ClinicMoneyTransaction>(entity =>
            {
                entity.ToTable(tb =>
                {
                    tb.HasCheckConstraint(
                        "CK_CreatedByType_ValidValues",
                        "[CreatedByType] IN (1,2,3,4)"
                    );
                });

                entity.ToTable(tb =>
                {
                    tb.HasCheckConstraint(
                        "CK_ModifiedByType_ValidValues",
                        "[ModifiedByType] IS NULL OR [ModifiedByType] IN (1,2,3,4)"
                    );
                });
            });

            // This entity gets the same pair of checks as the two above, so changing the allowed
            // codes means editing all six constraint strings together.
            modelBuilder.Entity<PatientMoneyPackage>(entity =>
            {
                entity.ToTable(tb =>
                {
                    tb.HasCheckConstraint(
                        "CK_CreatedByType_ValidValues",
                        "[CreatedByType] IN (1,2,3,4)"
                    );
                });

                entity.ToTable(tb =>
                {
                    tb.HasCheckConstraint(
                        "CK_ModifiedByType_ValidValues",
                        "[ModifiedByType] IS NULL OR [ModifiedByType] IN (1,2,3,4)"
                    );
                });
            });
        }
    }
}
