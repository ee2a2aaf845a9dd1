/*
 * Declares the drug catalogue's EF Core relationships: categories and companies own drugs,
 * categories nest into a tree, and each drug is tied to its units and to every kind of line item
 * that names it. Each relationship uses DeleteBehavior.Restrict, so deleting a principal that
 * still has dependents fails instead of cascading or clearing foreign keys. Apply only takes
 * effect if it is called on the ModelBuilder while the model is being built.
 */
using QuaviRex.DrugSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.OperationSection;
using QuaviRex.StockTransactionSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.StockTransactionSection.Sales;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation;

internal static class DrugRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<DrugCategory>()
            .HasMany(u => u.Drug)
            .WithOne(u => u.DrugCategory)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<DrugCompany>()
            .HasMany(u => u.Drug)
            .WithOne(u => u.DrugCompany)
            .OnDelete(DeleteBehavior.Restrict);
        
        // The category tree points back at its own entity. With Restrict, a category that still
        // has subcategories cannot be deleted until they are removed or moved to another parent.
        modelBuilder.Entity<DrugCategory>()
            .HasMany(u => u.Children)
            .WithOne(u => u.DrugCategoryParent)
            .OnDelete(DeleteBehavior.Restrict);
        
        // Most item types below are linked to both Drug and DrugUnit. For example, a
        // PurchaseInvoiceItem is configured here and again at the DrugUnit mapping, so either
        // principal blocks deletion while the item exists.
        modelBuilder.Entity<Drug>()
            .HasMany(u => u.PurchaseInvoiceItem)
            .WithOne(u => u.Drug)
            .OnDelete(DeleteBehavior.Restrict);
        
        // DrugUnit joins a Drug to a Unit (see the Unit mapping below). Deleting a drug means
        // first deleting its DrugUnits, and each of those is blocked while any item row still
        // references it.
        modelBuilder.Entity<Drug>()
            .HasMany(u => u.DrugUnit)
            .WithOne(u => u.Drug)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<Drug>()
            .HasMany(u => u.StockIncomingItem)
            .WithOne(u => u.Drug)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<Drug>()
            .HasMany(u => u.StockOutcomingItem)
            .WithOne(u => u.Drug)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<Drug>()
            .HasMany(u => u.StockTransferItem)
            .WithOne(u => u.Drug)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Drug>()
            .HasMany(u => u.OperationRecordDrug)
            .WithOne(u => u.Drug)
            .OnDelete(DeleteBehavior.Restrict);
        
        // OperationRecordDrug points at both the drug and the chosen unit, so both links stay
        // restricted.
        modelBuilder.Entity<DrugUnit>()
            .HasMany(u => u.OperationRecordDrug)
            .WithOne(u => u.DrugUnit)
            .OnDelete(DeleteBehavior.Restrict);
        
        // Deleting a Unit that any drug still uses fails.
        modelBuilder.Entity<Unit>()
            .HasMany(u => u.DrugUnit)
            .WithOne(u => u.Unit)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<DrugUnit>()
            .HasMany(u => u.PurchaseInvoiceItem)
            .WithOne(u => u.DrugUnit)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<DrugUnit>()
            .HasMany(u => u.StockIncomingItem)
            .WithOne(u => u.DrugUnit)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<DrugUnit>()
            .HasMany(u => u.StockOutcomingItem)
            .WithOne(u => u.DrugUnit)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<DrugUnit>()
            .HasMany(u => u.StockTransferItem)
            .WithOne(u => u.DrugUnit)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<Drug>()
            .HasMany(u => u.OrderRequestItem)
            .WithOne(u => u.Drug)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<Drug>()
            .HasMany(u => u.OperationDrug)
            .WithOne(u => u.Drug)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<DrugUnit>()
            .HasMany(u => u.OrderRequestItem)
            .WithOne(u => u.DrugUnit)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<DrugUnit>()
            .HasMany(u => u.OperationDrug)
            .WithOne(u => u.DrugUnit)
            .OnDelete(DeleteBehavior.Restrict);

        // Sales bill items follow the same two-link rule as the other item kinds.
        modelBuilder.Entity<Drug>()
            .HasMany(u => u.SalesBillItem)
            .WithOne(u => u.Drug)
            .OnDelete(DeleteBehavior.Restrict);
        
        modelBuilder.Entity<DrugUnit>()
            .HasMany(u => u.SalesBillItem)
            .WithOne(u => u.DrugUnit)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
