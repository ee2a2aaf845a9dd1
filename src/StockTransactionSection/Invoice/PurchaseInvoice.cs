/*
 * Holds the header of one purchase from a supplier into a clinic stock at a branch: dates, notes,
 * total and discount. Its items list the drugs bought, and its returns list the return invoices
 * raised against it.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.SupplierSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.StockTransactionSection.Invoice
{
    public class PurchaseInvoice : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int PurchaseInvoiceId { get; set; }
        public int ClinicStockId { get; set; }
        public int ClinicBranchId { get; set; }
        public int SupplierId { get; set; }
        /// <summary>
        /// The Column attribute maps ReleaseDate and DueDate to date-only columns, so any time of
        /// day set here is not kept; DueDate may be null when there is none.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }
        [Column(TypeName = "Date")]
        public DateTime? DueDate { get; set; }
        public string? Notes { get; set; }
        public float Total { get; set; }//الاجمالي
        public float Discount { get; set; }//اجمالي الخصم
        public virtual ClinicStock ClinicStock { get; set; } //مكان حفظ الفاتورة
        public virtual Supplier Supplier { get; set; } //المورد
        public virtual ClinicBranch ClinicBranch { get; set; } //لفرع الذى حدثت به الفاتوره
        public virtual ICollection<PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<PurchaseInvoiceItem>(); //تفاصيل الفاتورة
        public virtual ICollection<ReturnedPurchaseInvoice> ReturnedPurchaseInvoice { get; set; } = new List<ReturnedPurchaseInvoice>();
    }
}
