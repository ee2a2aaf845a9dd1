/*
 * Models returns of purchased stock at two levels: a return header tied to one purchase invoice,
 * with its own date and total, and return items that each point back to the exact purchase invoice
 * item being returned. One purchase invoice can carry several return headers.
 */
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuaviRex.StockTransactionSection.Invoice
{
    public class ReturnedPurchaseInvoice : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int ReturnedPurchaseInvoiceId { get; set; }
        public int PurchaseInvoiceId { get; set; } //"فاتورة الشراء الرئيسية"
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }
        public string? Notes { get; set; }
        public float Total { get; set; } //الاجمالي
        public virtual PurchaseInvoice PurchaseInvoice { get; set; } //"فاتورة الشراء الرئيسية التي تم ارجاع عنصر منها"
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>(); // تفاصيل فاتورة الارجاع
    }

    public class ReturnedPurchaseInvoiceItem : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int ReturnedPurchaseInvoiceItemId { get; set; }
        public int ReturnedPurchaseInvoiceId { get; set; }
        /// <summary>
        /// Linking to the original item lets code sum returned counts per line; any cap keeping
        /// that sum within the bought Count has to be applied where returns are written.
        /// </summary>
        public int PurchaseInvoiceItemId { get; set; }//"العنصر الذي تم ارجاعة"
        public float Count { get; set; }
        public float ItemPrice { get; set; } //السعر
        public string? Notes { get; set; }
        public virtual ReturnedPurchaseInvoice ReturnedPurchaseInvoice { get; set; } //تفاصيل الفاتورة
        public virtual PurchaseInvoiceItem PurchaseInvoiceItem { get; set; } //العناصر التي تم ادخالها

    }
}
