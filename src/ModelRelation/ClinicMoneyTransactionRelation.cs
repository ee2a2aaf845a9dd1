/*
 * Configures the EF Core relationships between ClinicMoneyTransaction and the entities that point
 * at it. Most of them are one-to-one, with the foreign key on the other entity and deletes
 * restricted, so a clinic money transaction cannot be removed while a linked record still
 * references it. Several dependents hold separate cash, visa or refund keys to this entity, and
 * each key gets its own navigation pair. Apply only adds configuration to the builder it is given,
 * so it has to run while the model is being built.
 */
using QuaviRex.ClinicSection;
using QuaviRex.ExpenseSection;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientBundleSection;
using QuaviRex.PatientSection.PatientPackageSection;
using QuaviRex.SupplierSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation;

internal static class ClinicMoneyTransactionRelation
{
    /// <summary>
    /// Each call below adds a separate relationship, so their order does not matter. Calling Apply
    /// a second time on the same builder reconfigures the same relationships rather than
    /// duplicating them.
    /// </summary>
    internal static void Apply(ModelBuilder modelBuilder)
    {
        // HasForeignKey with a type argument makes the named entity the dependent. EF Core gives a
        // one-to-one foreign key a unique index, so each clinic money transaction can be
        // referenced by at most one DoctorMoneyTransaction through this column. Restrict means EF
        // neither cascades nor nulls the key when the principal is deleted.
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.DoctorMoneyTransaction)
            .WithOne(b => b.ClinicMoneyTransaction)
            .HasForeignKey<DoctorMoneyTransaction>(b => b.ClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.SupplierMoneyTransaction)
            .WithOne(b => b.ClinicMoneyTransaction)
            .HasForeignKey<SupplierMoneyTransaction>(b => b.ClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.SupplierBankCheck)
            .WithOne(b => b.ClinicMoneyTransaction)
            .HasForeignKey<SupplierBankCheck>(b => b.ClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.CompanyMoneyTransaction)
            .WithOne(b => b.ClinicMoneyTransaction)
            .HasForeignKey<CompanyMoneyTransaction>(b => b.ClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.Expense)
            .WithOne(b => b.ClinicMoneyTransaction)
            .HasForeignKey<Expense>(b => b.ClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.ReturnedPatientMoneyPackage)
            .WithOne(b => b.ClinicMoneyTransaction)
            .HasForeignKey<ReturnedPatientMoneyPackage>(b => b.ClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        
        // ReturnedPatientBundle has three keys to ClinicMoneyTransaction: this one and the cash
        // and visa ones that follow. Because there is more than one relationship between the same
        // two types, EF Core cannot pair the navigations by convention, so each pair is spelled
        // out.
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.ReturnedPatientBundle)
            .WithOne(b => b.ClinicMoneyTransaction)
            .HasForeignKey<ReturnedPatientBundle>(b => b.ClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.CashReturnedPatientBundle)
            .WithOne(b => b.CashClinicMoneyTransaction)
            .HasForeignKey<ReturnedPatientBundle>(b => b.CashClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.VisaReturnedPatientBundle)
            .WithOne(b => b.VisaClinicMoneyTransaction)
            .HasForeignKey<ReturnedPatientBundle>(b => b.VisaClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        
        // This self-reference has no inverse navigation and is optional, so
        // RelatedClinicMoneyTransactionId may be null. No OnDelete is set here, so EF Core's
        // default for optional relationships applies instead of Restrict.
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(p => p.RelatedClinicMoneyTransaction)
            .WithOne()
            .HasForeignKey<ClinicMoneyTransaction>(p => p.RelatedClinicMoneyTransactionId)
            .IsRequired(false);
        
        // PatientMoneyTransaction has separate visa, cash and refund keys. A single patient
        // transaction can therefore be tied to up to three different clinic transactions, one
        // through each column.
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.VisaPatientMoneyTransaction)
            .WithOne(b => b.VisaClinicMoneyTransaction)
            .HasForeignKey<PatientMoneyTransaction>(b => b.VisaClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.CashPatientMoneyTransaction)
            .WithOne(b => b.CashClinicMoneyTransaction)
            .HasForeignKey<PatientMoneyTransaction>(b => b.CashClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.RefundPatientMoneyTransaction)
            .WithOne(b => b.RefundClinicMoneyTransaction)
            .HasForeignKey<PatientMoneyTransaction>(b => b.RefundClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        
        // PatientMoneyPackage and PatientBundlePayment below follow the same visa and cash split
        // as PatientMoneyTransaction.
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.VisaPatientMoneyPackage)
            .WithOne(b => b.VisaClinicMoneyTransaction)
            .HasForeignKey<PatientMoneyPackage>(a => a.VisaClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.CashPatientMoneyPackage)
            .WithOne(b => b.CashClinicMoneyTransaction)
            .HasForeignKey<PatientMoneyPackage>(a => a.CashClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.VisaPatientBundlePayment)
            .WithOne(b => b.VisaClinicMoneyTransaction)
            .HasForeignKey<PatientBundlePayment>(a => a.VisaClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(a => a.CashPatientBundlePayment)
            .WithOne(b => b.CashClinicMoneyTransaction)
            .HasForeignKey<PatientBundlePayment>(a => a.CashClinicMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
        
        // This is many-to-one, so the key lives on ClinicMoneyTransaction itself. The key is named
        // by a string, and if the class has no property with that name, EF Core creates a shadow
        // property for it.
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(r => r.ClinicBranchOperationBalanceFrom)
            .WithMany(p => p.FromClinicMoneyTransaction)
            .HasForeignKey("FromClinicMoneyTransactionId")
            .OnDelete(DeleteBehavior.Restrict);
        
        // This mirrors the relation above for the "to" side. A transaction may reference two
        // different branch balances, one through each key column.
        modelBuilder.Entity<ClinicMoneyTransaction>()
            .HasOne(r => r.ClinicBranchOperationBalanceTo)
            .WithMany(p => p.ToClinicMoneyTransaction)
            .HasForeignKey("ToClinicMoneyTransactionId")
            .OnDelete(DeleteBehavior.Restrict);
    }
}
