/*
 * Configures Entity Framework Core relationships for suppliers. A supplier company groups
 * suppliers, and each supplier owns purchase invoices, money transactions and bank checks. Every
 * link uses Restrict, so a parent with dependents cannot be deleted.
 */
using QuaviRex.ClinicSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.SupplierSection;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation;

internal static class SupplierRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<SupplierCompany>()
            .HasMany(u => u.Supplier)
            .WithOne(u => u.SupplierCompany!)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.PurchaseInvoice)
            .WithOne(u => u.Supplier!)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.SupplierMoneyTransaction)
            .WithOne(u => u.Supplier!)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Supplier>()
            .HasMany(u => u.SupplierBankCheck)
            .WithOne(u => u.Supplier!)
            .OnDelete(DeleteBehavior.Restrict);


        // With this mapping a bank check has two parents, its supplier and a clinic bank.
        modelBuilder.Entity<ClinicBank>()
            .HasMany(u => u.SupplierBankCheck)
            .WithOne(u => u.ClinicBank!)
            .OnDelete(DeleteBehavior.Restrict);


        // This is one-to-one with the foreign key on SupplierBankCheck. Each check refers to at
        // most one money transaction, and a transaction has at most one check.
        modelBuilder.Entity<SupplierMoneyTransaction>()
            .HasOne(u => u.SupplierBankCheck)
            .WithOne(u => u.SupplierMoneyTransaction)
            .HasForeignKey<SupplierBankCheck>(u => u.SupplierMoneyTransactionId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
