/*
 * Configures the Entity Framework Core relationships among sales bills, purchase invoices, stock
 * movements and their classifications. Most pairs are one-to-many and give only the navigations,
 * so Entity Framework Core finds each foreign key by its naming conventions. The company link and
 * the bill item to consumable link name their keys explicitly. Every relationship uses Restrict,
 * so a bill, invoice, stock document or item that still has dependents cannot be deleted until
 * those dependents are removed.
 */
using QuaviRex.PatientSection.Lookup;
using QuaviRex.StockTransactionSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.StockTransactionSection.Sales;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation;

internal static class StockTransactionSectionRelation
{
    internal static void Apply(ModelBuilder modelBuilder)
    {
        //Sales
        modelBuilder.Entity<SalesBill>()
            .HasMany(u => u.SalesBillItem)
            .WithOne(u => u.SalesBill!)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SalesBill>()
            .HasMany(u => u.SalesBillReceipt)
            .WithOne(u => u.SalesBill!)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SalesBill>()
            .HasMany(u => u.SalesBillConsumable)
            .WithOne(u => u.SalesBill!)
            .OnDelete(DeleteBehavior.Restrict);

        // A returned bill points back to the bill it came from. Each returned item also points to
        // its original bill item through the relationship below, so returns can be traced at both
        // the bill level and the item level.
        modelBuilder.Entity<SalesBill>()
            .HasMany(u => u.ReturnedSalesBill)
            .WithOne(u => u.SalesBill!)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<Company>()
            .HasMany(u => u.SalesBill)
            .WithOne(u => u.Company!)
            .HasForeignKey(u => u.CompanyId)
            .OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ReturnedSalesBill>()
            .HasMany(u => u.ReturnedSalesBillItem)
            .WithOne(u => u.ReturnedSalesBill!)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<SalesBillItem>()
            .HasMany(u => u.ReturnedSalesBillItem)
            .WithOne(u => u.SalesBillItem!)
            .OnDelete(DeleteBehavior.Restrict);

        // This is one-to-one, and the generic HasForeignKey makes SalesBillConsumable the
        // dependent side that holds SalesBillItemId. A bill item therefore has at most one
        // consumable, and that consumable also belongs to the bill through the mapping above.
        modelBuilder.Entity<SalesBillItem>()
            .HasOne(u => u.SalesBillConsumable)
            .WithOne(u => u.SalesBillItem)
            .HasForeignKey<SalesBillConsumable>(u => u.SalesBillItemId)
            .OnDelete(DeleteBehavior.Restrict);

        //Invoices
        modelBuilder.Entity<PurchaseInvoice>()
            .HasMany(u => u.PurchaseInvoiceItem)
            .WithOne(u => u.PurchaseInvoice!)
            .OnDelete(DeleteBehavior.Restrict);


        modelBuilder.Entity<ReturnedPurchaseInvoice>()
                .HasMany(u => u.ReturnedPurchaseInvoiceItem)
                .WithOne(u => u.ReturnedPurchaseInvoice!)
                .OnDelete(DeleteBehavior.Restrict);

        // Purchase returns mirror sales returns: a returned invoice belongs to the original
        // invoice, and each returned item belongs to the original invoice item.
        modelBuilder.Entity<PurchaseInvoice>()
            .HasMany(u => u.ReturnedPurchaseInvoice!)
            .WithOne(u => u.PurchaseInvoice!)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<PurchaseInvoiceItem>()
            .HasMany(u => u.ReturnedPurchaseInvoiceItem)
            .WithOne(u => u.PurchaseInvoiceItem!)
            .OnDelete(DeleteBehavior.Restrict);

        //Stock Incoming
        modelBuilder.Entity<StockIncoming>()
            .HasMany(u => u.StockIncomingItem)
            .WithOne(u => u.StockIncoming!)
            .OnDelete(DeleteBehavior.Restrict);

        //Stock OutComing
        modelBuilder.Entity<StockOutcoming>()
            .HasMany(u => u.StockOutcomingItem)
            .WithOne(u => u.StockOutcoming!)
            .OnDelete(DeleteBehavior.Restrict);

        //Stock Transfer
        modelBuilder.Entity<StockTransfer>()
            .HasMany(u => u.StockTransferItem)
            .WithOne(u => u.StockTransfer!)
            .OnDelete(DeleteBehavior.Restrict);

        //Stock Document Classification
        modelBuilder.Entity<StockDocumentClassificationType>()
            .HasMany(u => u.StockDocumentClassification)
            .WithOne(u => u.StockDocumentClassificationType!)
            .OnDelete(DeleteBehavior.Restrict);

        // A classification groups both incoming and outgoing stock documents and is itself grouped
        // under a classification type. Deleting a classification is blocked while documents still
        // use it, and deleting a type is blocked while it still has classifications.
        modelBuilder.Entity<StockDocumentClassification>()
            .HasMany(u => u.StockIncoming)
            .WithOne(u => u.StockDocumentClassification!)
            .OnDelete(DeleteBehavior.Restrict);

        modelBuilder.Entity<StockDocumentClassification>()
            .HasMany(u => u.StockOutcoming)
            .WithOne(u => u.StockDocumentClassification!)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
