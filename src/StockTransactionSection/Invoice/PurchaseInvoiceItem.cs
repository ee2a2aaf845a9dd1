/*
 * Records one drug line on a purchase invoice: the unit it was bought in, the count, price,
 * per-item discount and expiry date, plus the return lines that later send part of it back.
 */
using HealthyPlusCore.Interface;
using QuaviRex.DrugSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuaviRex.StockTransactionSection.Invoice
{
    public class PurchaseInvoiceItem : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface, IStockItemInterface
    {
        public int PurchaseInvoiceItemId { get; set; }
        public int PurchaseInvoiceId { get; set; }
        public int DrugId { get; set; }
        public int DrugUnitId { get; set; }//وحدة القياس
        /// <summary>
        /// Count is a float, so a line may hold fractional units of the chosen DrugUnit.
        /// </summary>
        public float Count { get; set; }
        public float ItemPrice { get; set; } //سعر القطعه
        public float ItemDiscount { get; set; } //خصم كل صنف بالنسبه لفاتوره
        public string? Notes { get; set; }
        /// <summary>
        /// Date-only and nullable, for items bought without an expiry.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime? ExpirationDate { get; set; }//تاريخ الصلاحيه
        public virtual PurchaseInvoice PurchaseInvoice { get; set; }//فاتورة المشتريات الرئيسية
        public virtual Drug Drug { get; set; } // الدواء
        public virtual DrugUnit DrugUnit { get; set; }//وحدة القياس
        public virtual ICollection<ReturnedPurchaseInvoiceItem> ReturnedPurchaseInvoiceItem { get; set; } = new List<ReturnedPurchaseInvoiceItem>();
    }
}
