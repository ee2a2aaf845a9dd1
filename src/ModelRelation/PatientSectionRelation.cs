/*
 * Declares how the patient-related entities relate to each other in the Entity Framework Core
 * model: which entity owns which collections, which property holds each foreign key, and what a
 * delete does. Apply only adds configuration to the ModelBuilder it is given and keeps no state of
 * its own. Every relationship it declares uses DeleteBehavior.NoAction, so no principal row
 * removes its dependents on delete. Dependents have to be removed or re-pointed first, or the
 * database rejects the delete.
 */
using QuaviRex.BookingSection;
using QuaviRex.MedicalOperationSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.StockTransactionSection.Sales;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Lookup = QuaviRex.PatientSection.Lookup;

namespace QuaviRex.ModelRelation;

internal static class PatientSectionRelation
{
    /// <summary>
    /// Each chain configures one relationship. Where no HasForeignKey is given, EF Core finds the
    /// foreign key property by its naming conventions.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        // A one-to-one link gives EF no collection side to tell which entity is dependent.
        // HasForeignKey<PatientUser> puts the key, PatientUser.PatientId, on PatientUser, so
        // PatientUser is the dependent and Patient the principal.
        modelBuilder
            .Entity<Patient>()
            .HasOne(a => a.PatientUser)
            .WithOne(b => b.Patient)
            .HasForeignKey<PatientUser>(b => b.PatientId)
            .OnDelete(DeleteBehavior.NoAction);
        // Patient is the principal for each collection configured from here down to SalesBill.
        // With NoAction, deleting a Patient that still has, for example, a Booking or a
        // PatientFile fails at the database instead of removing those rows.
        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.PatientFile)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.PatientNote)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.ReceptionNote)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.Booking)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.OperationRecord)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.PatientMoneyTransaction)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.PatientMoneyPackage)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.PatientBundle)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.MedicalOperation)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.PatientBundleItemTransfer)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);

        modelBuilder
            .Entity<Patient>()
            .HasMany(u => u.SalesBill)
            .WithOne(u => u.Patient)
            .OnDelete(DeleteBehavior.NoAction);

        // PatientMoneyTransaction, PatientMoneyPackage and PatientBundlePayment each also point to
        // a PatientVisaType. A visa type still in use by any of them cannot be deleted.
        modelBuilder
            .Entity<PatientVisaType>()
            .HasMany(u => u.PatientMoneyTransaction)
            .WithOne(u => u.PatientVisaType)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientVisaType>()
            .HasMany(u => u.PatientMoneyPackage)
            .WithOne(u => u.PatientVisaType)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientVisaType>()
            .HasMany(u => u.PatientBundlePayment)
            .WithOne(u => u.PatientVisaType)
            .OnDelete(DeleteBehavior.NoAction);
        // OperationRecordReceipt is reachable from PatientMoneyTransaction, PatientMoneyPackage,
        // PatientBundle and PatientBundleItemTransfer. With cascading, one Patient delete would
        // reach those receipts along several paths; NoAction avoids those overlapping paths.
        modelBuilder
            .Entity<PatientMoneyTransaction>()
            .HasMany(u => u.OperationRecordReceipt)
            .WithOne(u => u.PatientMoneyTransaction)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientMoneyTransaction>()
            .HasMany(u => u.SalesBillReceipt)
            .WithOne(u => u.PatientMoneyTransaction)
            .OnDelete(DeleteBehavior.NoAction);
        // The foreign key is named explicitly as PatientMoneyTransactionId. PatientBundlePayment
        // also has PatientBundle and PatientVisaType principals, and naming it keeps this key tied
        // to this relationship alone.
        modelBuilder
            .Entity<PatientMoneyTransaction>()
            .HasMany(u => u.PatientBundlePayment)
            .WithOne(u => u.PatientMoneyTransaction)
            .HasForeignKey(u => u.PatientMoneyTransactionId)
            .OnDelete(DeleteBehavior.NoAction);

        modelBuilder
            .Entity<PatientMoneyPackage>()
            .HasMany(u => u.OperationRecordReceipt)
            .WithOne(u => u.PatientMoneyPackage)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientMoneyPackage>()
            .HasMany(u => u.SalesBillReceipt)
            .WithOne(u => u.PatientMoneyPackage)
            .OnDelete(DeleteBehavior.NoAction);
        // Returned packages refer back to the package they return. Deleting a package that has any
        // return records fails.
        modelBuilder
            .Entity<PatientMoneyPackage>()
            .HasMany(u => u.ReturnedPatientMoneyPackage)
            .WithOne(u => u.PatientMoneyPackage)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientMoneyPackage>()
            .HasMany(u => u.PatientBundlePatientPackage)
            .WithOne(u => u.PatientMoneyPackage)
            .OnDelete(DeleteBehavior.NoAction);

        // PatientBundle is a principal both for payments and consumption and for receipts,
        // transfers and returns. Each of those rows must be cleared before its bundle can be
        // deleted.
        modelBuilder
            .Entity<PatientBundle>()
            .HasMany(u => u.PatientBundlePayment)
            .WithOne(u => u.PatientBundle)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientBundle>()
            .HasMany(u => u.PatientBundlePatientPackage)
            .WithOne(u => u.PatientBundle)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientBundle>()
            .HasMany(u => u.PatientBundleConsuming)
            .WithOne(u => u.PatientBundle)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientBundle>()
            .HasMany(u => u.OperationRecordReceipt)
            .WithOne(u => u.PatientBundle)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientBundle>()
            .HasMany(u => u.PatientBundleItemTransfer)
            .WithOne(u => u.PatientBundle)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientBundle>()
            .HasMany(u => u.ReturnedPatientBundle)
            .WithOne(u => u.PatientBundle)
            .OnDelete(DeleteBehavior.NoAction);

        // PatientBundleItemTransfer is a dependent of both Patient and PatientBundle, and is a
        // principal in its own right for consumption rows and receipts.
        modelBuilder
            .Entity<PatientBundleItemTransfer>()
            .HasMany(u => u.PatientBundleItemTransferConsuming)
            .WithOne(u => u.PatientBundleItemTransfer)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<PatientBundleItemTransfer>()
            .HasMany(u => u.OperationRecordReceipt)
            .WithOne(u => u.PatientBundleItemTransfer)
            .OnDelete(DeleteBehavior.NoAction);

        // PatientFile has two principals, the Patient and a PatientFileWorkerToken. Deleting
        // either is refused while files still refer to it.
        modelBuilder
            .Entity<PatientFileWorkerToken>()
            .HasMany(u => u.PatientFile)
            .WithOne(u => u.PatientFileWorkerToken)
            .OnDelete(DeleteBehavior.NoAction);

        // Lookup tables such as Surname, Company, Occupation and PatientClassification are
        // principals of Patient. A lookup row that any patient uses cannot be deleted.
        modelBuilder
            .Entity<Lookup.Surname>()
            .HasMany(u => u.Patient)
            .WithOne(u => u.Surname)
            .OnDelete(DeleteBehavior.NoAction);

        modelBuilder
            .Entity<Lookup.Company>()
            .HasMany(u => u.Patient)
            .WithOne(u => u.Company)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Lookup.Company>()
            .HasMany(u => u.CompanyMoneyTransaction)
            .WithOne(u => u.Company)
            .OnDelete(DeleteBehavior.NoAction);
        // WithMany() with no argument declares the link from one side only. SalesBill gets no
        // collection of CompanyMoneyTransaction, and the key sits in the explicitly named
        // SalesBillId.
        modelBuilder
            .Entity<Lookup.CompanyMoneyTransaction>()
            .HasOne(u => u.SalesBill)
            .WithMany()
            .HasForeignKey(u => u.SalesBillId)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Lookup.CompanyMoneyTransaction>()
            .HasOne(u => u.OperationRecord)
            .WithMany()
            .HasForeignKey(u => u.OperationRecordId)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<Lookup.CompanyMoneyTransaction>()
            .HasOne(u => u.ReturnedSalesBill)
            .WithMany()
            .HasForeignKey(u => u.ReturnedSalesBillId)
            .OnDelete(DeleteBehavior.NoAction);
        // This Patient link is separate from the Patient collections configured above. Patient has
        // no navigation to CompanyMoneyTransaction, so the link is reachable only from the
        // transaction side.
        modelBuilder
            .Entity<Lookup.CompanyMoneyTransaction>()
            .HasOne(u => u.Patient)
            .WithMany()
            .HasForeignKey(u => u.PatientId)
            .OnDelete(DeleteBehavior.NoAction);
        // PatientMoneyTransaction, SalesBillReceipt and OperationRecordReceipt each refer to a
        // CompanyMoneyTransaction through a CompanyMoneyTransactionId key. There is no inverse
        // collection, so loading every row tied to one company transaction needs a query on each
        // of these three tables.
        modelBuilder
            .Entity<PatientMoneyTransaction>()
            .HasOne(u => u.CompanyMoneyTransaction)
            .WithMany()
            .HasForeignKey(u => u.CompanyMoneyTransactionId)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<SalesBillReceipt>()
            .HasOne(u => u.CompanyMoneyTransaction)
            .WithMany()
            .HasForeignKey(u => u.CompanyMoneyTransactionId)
            .OnDelete(DeleteBehavior.NoAction);
        modelBuilder
            .Entity<OperationRecordReceipt>()
            .HasOne(u => u.CompanyMoneyTransaction)
            .WithMany()
            .HasForeignKey(u => u.CompanyMoneyTransactionId)
            .OnDelete(DeleteBehavior.NoAction);

        // HasMany with a type argument and no lambda is used because Company has no
        // OperationRecord collection, while OperationRecord does have a Company navigation. The
        // key is CompanyId.
        modelBuilder
            .Entity<Lookup.Company>()
            .HasMany<OperationRecordSection.OperationRecord>()
            .WithOne(u => u.Company)
            .HasForeignKey(u => u.CompanyId)
            .OnDelete(DeleteBehavior.NoAction);

        modelBuilder
            .Entity<Lookup.Occupation>()
            .HasMany(u => u.Patient)
            .WithOne(u => u.Occupation)
            .OnDelete(DeleteBehavior.NoAction);

        // Same pattern as the other lookups: a PatientClassification in use by any Patient blocks
        // its own deletion.
        modelBuilder
            .Entity<Lookup.PatientClassification>()
            .HasMany(u => u.Patient)
            .WithOne(u => u.PatientClassification)
            .OnDelete(DeleteBehavior.NoAction);
    }
}
