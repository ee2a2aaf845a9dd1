/*
 * Configures Entity Framework Core relationships around medical operations: which entity holds
 * each foreign key, whether a link is one-to-many or one-to-one, and how deletes behave. Apply
 * writes every rule directly into the ModelBuilder it is given and keeps no state, so it only has
 * an effect while a model is being built. Each relationship here uses DeleteBehavior.Restrict.
 * Deleting a principal such as a MedicalOperation, lookup row, MedicalOperationType or
 * Prescription therefore never cascades to its dependents or clears their keys. The delete fails
 * while any dependent still points at that principal.
 */
using QuaviRex.MedicalOperationSection.CosmeticSection;
using QuaviRex.MedicalOperationSection.CosmeticSection.Lookup;
using QuaviRex.MedicalOperationSection.InfertilitySection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal static class MedicalOperationSectionRelation
    {
        /// <summary>
        /// Each call configures a separate relationship, so reordering them does not change the
        /// model. A navigation left out of HasOne, WithOne or WithMany means that side has no
        /// property for the link.
        /// </summary>
        internal static void Apply(ModelBuilder modelBuilder)
        {
            //------------------------------------------------------------------------------------------------
            #region Primary Relations MedicalOperationSection 

            modelBuilder.Entity<MedicalOperationSection.MedicalOperation>()
                        .HasMany(u => u.MedicalOperationDoctorLog)
                        .WithOne(u => u.MedicalOperation)
                        .OnDelete(DeleteBehavior.Restrict);

            // No HasForeignKey is given for these one-to-many links, so EF Core chooses the
            // foreign key on PatientFile by convention from the MedicalOperation navigation. It
            // uses a matching property if one exists and a shadow property otherwise.
            modelBuilder.Entity<MedicalOperationSection.MedicalOperation>()
                        .HasMany(u => u.PatientFile)
                        .WithOne(u => u.MedicalOperation)
                        .OnDelete(DeleteBehavior.Restrict);

            // MP_CosmeticProcedure depends on two lookups, type here and classification below, so
            // neither lookup row can be deleted while any procedure still refers to it.
            modelBuilder.Entity<MP_CosmeticProcedureType>()
                        .HasMany(u => u.MP_CosmeticProcedure)
                        .WithOne(u => u.MP_CosmeticProcedureType)
                        .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MP_CosmeticProcedureClassification>()
                        .HasMany(u => u.MP_CosmeticProcedure)
                        .WithOne(u => u.MP_CosmeticProcedureClassification)
                        .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MedicalOperationSection.MedicalOperation>()
                        .HasMany(u => u.MP_Laser)
                        .WithOne(u => u.MedicalOperation)
                        .OnDelete(DeleteBehavior.Restrict);

            // Laser records and cosmetic followups are collections on MedicalOperation, so one
            // operation may carry many of each.
            modelBuilder.Entity<MedicalOperationSection.MedicalOperation>()
                        .HasMany(u => u.MP_CosmeticProcedureFollowup)
                        .WithOne(u => u.MedicalOperation)
                        .OnDelete(DeleteBehavior.Restrict);


            //------------------------------------ AntenatalSection ---------------------------------
            modelBuilder.Entity<MedicalOperationSection.AntenatalSection.MP_AntenatalCare>()
                .HasOne(u => u.MedicalOperation)
                .WithOne()
                .HasForeignKey<MedicalOperationSection.AntenatalSection.MP_AntenatalCare>(u => u.MedicalOperationId)
                .OnDelete(DeleteBehavior.Restrict);

            // MP_AntenatalCare above is one-to-one, so EF Core makes its MedicalOperationId unique
            // and allows at most one per operation. Visits are one-to-many instead, and many
            // visits may share a MedicalOperationId. WithMany() with no argument means
            // MedicalOperation has no visit collection.
            modelBuilder.Entity<MedicalOperationSection.AntenatalSection.MP_AntenatalCareVisit>()
                .HasOne(u => u.MedicalOperation)
                .WithMany()
                .HasForeignKey(u => u.MedicalOperationId)
                .OnDelete(DeleteBehavior.Restrict);

            //---------------------------------------- InfertilitySection -------------------------------------------

            modelBuilder.Entity<MedicalOperationSection.InfertilitySection.MP_FollowUpInfertilityVisit>()
                .HasOne<MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityOperation>()
                .WithMany()
                .HasForeignKey(u => u.OperationId)
                .OnDelete(DeleteBehavior.Restrict);

            // Both lookup links use HasOne<T>() without a navigation, so a visit reaches its
            // operation and transfer-type lookups only through the OperationId and TransferTypeId
            // values.
            modelBuilder.Entity<MedicalOperationSection.InfertilitySection.MP_FollowUpInfertilityVisit>()
                .HasOne<MedicalOperationSection.InfertilitySection.Lookup.MP_FollowUpInfertilityTransferType>()
                .WithMany()
                .HasForeignKey(u => u.TransferTypeId)
                .OnDelete(DeleteBehavior.Restrict);

            // The generic HasForeignKey<T> is needed in a one-to-one relationship to tell EF Core
            // which side is dependent. Here MP_FollowUpInfertility holds MedicalOperationId, so
            // each MedicalOperation can have at most one.
            modelBuilder.Entity<MedicalOperationSection.InfertilitySection.MP_FollowUpInfertility>()
                .HasOne(u => u.MedicalOperation)
                .WithOne()
                .HasForeignKey<MedicalOperationSection.InfertilitySection.MP_FollowUpInfertility>(u => u.MedicalOperationId)
                .OnDelete(DeleteBehavior.Restrict);

            // Visits reference MedicalOperation directly as well as through their lookups, with
            // many visits per operation.
            modelBuilder.Entity<MedicalOperationSection.InfertilitySection.MP_FollowUpInfertilityVisit>()
                .HasOne(u => u.MedicalOperation)
                .WithMany()
                .HasForeignKey(u => u.MedicalOperationId)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<MP_InfertilitySheet>()
                .HasOne(u => u.MedicalOperation)
                .WithOne()
                .HasForeignKey<MP_InfertilitySheet>(u => u.MedicalOperationId)
                .OnDelete(DeleteBehavior.Restrict);

            // This follows the same split as the antenatal and follow-up pairs: one
            // MP_InfertilitySheet per operation, but many folliculometry rows.
            modelBuilder.Entity<MP_InfertilitySheetFolliculometry>()
                .HasOne(u => u.MedicalOperation)
                .WithMany()
                .HasForeignKey(u => u.MedicalOperationId)
                .OnDelete(DeleteBehavior.Restrict);


            //------------------------------- Diet ----------------------------
            modelBuilder.Entity<MedicalOperationSection.MedicalOperation>()
                .HasOne(a => a.MP_DietHistory)
                .WithOne(b => b.MedicalOperation)
                .HasForeignKey<MedicalOperationSection.DietSection.MP_DietHistory>(b => b.MedicalOperationId)
                .OnDelete(DeleteBehavior.Restrict);

            // The diet history above is configured from the MedicalOperation end, which has an
            // MP_DietHistory navigation, unlike the other one-to-one records. Its foreign key
            // still lives on MP_DietHistory. Followups are a plain collection on the operation.
            modelBuilder.Entity<MedicalOperationSection.MedicalOperation>()
                .HasMany(u => u.MP_DietHistoryFollowup)
                .WithOne(u => u.MedicalOperation)
                .OnDelete(DeleteBehavior.Restrict);

            // PrescriptionItem rows belong to one Prescription. Together with the Prescription
            // collection on MedicalOperation configured below, this chains operation, prescription
            // and items, and no parent in that chain can be deleted while rows below it exist.
            modelBuilder.Entity<MedicalOperationSection.PrescriptionSection.Prescription>()
                .HasMany(u => u.PrescriptionItem)
                .WithOne(u => u.Prescription)
                .OnDelete(DeleteBehavior.Restrict);


            #endregion
            //------------------------------------------------------------------------------------------------

            modelBuilder.Entity<MedicalOperationSection.MedicalOperationType>()
            .HasMany(u => u.MedicalOperation)
            .WithOne(u => u.MedicalOperationType)
            .OnDelete(DeleteBehavior.Restrict);

            //==============================

            modelBuilder.Entity<MedicalOperationSection.MedicalOperation>()
            .HasMany(u => u.Prescription)
            .WithOne(u => u.MedicalOperation)
            .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
