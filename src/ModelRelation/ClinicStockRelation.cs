/*
 * Keeps a clinic stock from being deleted while purchase invoices, operation drug records,
 * incoming or outgoing stock entries, transfers or sales bills still point to it. Every
 * relationship here uses Restrict, so those rows must be removed or repointed first. Foreign keys
 * are picked by EF Core conventions.
 */
using QuaviRex.ClinicSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.StockTransactionSection;
using QuaviRex.StockTransactionSection.Invoice;
using QuaviRex.StockTransactionSection.Sales;
using Microsoft.EntityFrameworkCore;

namespace QuaviRex.ModelRelation
{
    internal static class ClinicStockRelation
    {
        internal static void Apply(ModelBuilder modelBuilder)
        {
            #region ClinicStock Relation
            modelBuilder.Entity<ClinicStock>()
                .HasMany(u => u.PurchaseInvoice)
                .WithOne(u => u.ClinicStock)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicStock>()
                .HasMany(u => u.OperationRecordDrug)
                .WithOne(u => u.ClinicStock)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicStock>()
                .HasMany(u => u.StockIncoming)
                .WithOne(u => u.ClinicStock)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicStock>()
                .HasMany(u => u.StockOutcoming)
                .WithOne(u => u.ClinicStock)
                .OnDelete(DeleteBehavior.Restrict);

            // A transfer refers to two stocks, so each collection is paired with its own
            // navigation: From here and To below. Without this pairing EF Core could not tell
            // which reference belongs to which list.
            modelBuilder.Entity<ClinicStock>()
                .HasMany(u => u.StockTransferFrom)
                .WithOne(u => u.FromClinicStock)
                .OnDelete(DeleteBehavior.Restrict);

            modelBuilder.Entity<ClinicStock>()
                .HasMany(u => u.StockTransferTo)
                .WithOne(u => u.ToClinicStock)
                .OnDelete(DeleteBehavior.Restrict);

            // Sales bills are restricted as well, so a stock with recorded sales cannot be
            // deleted.
            modelBuilder.Entity<ClinicStock>()
                .HasMany(u => u.SalesBill)
                .WithOne(u => u.ClinicStock)
                .OnDelete(DeleteBehavior.Restrict);
            #endregion
        }
    }
}
