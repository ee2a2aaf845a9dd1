using HealthyPlusCore.Interface;
using QuaviRex.DrugSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.StockTransactionSection.Sales
{
    /// <summary>
    /// One drug line on a sales bill, in a chosen unit.
    /// </summary>
    public class SalesBillItem : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface, IStockItemInterface
    {
        public int SalesBillItemId { get; set; }
        public int SalesBillId { get; set; }
        public int DrugId { get; set; }
        public int DrugUnitId { get; set; } //وحدة القياس
        public float Count { get; set; }
        public float ItemPrice { get; set; } //سعر القطعه
        /// <summary>
        /// Per-line discount; SalesBill.Discount is the overall total, so the two must be kept
        /// consistent.
        /// </summary>
        public float ItemDiscount { get; set; } //خصم كل صنف بالنسبه ل الفاتوره
        public string? Notes { get; set; }
        /// <summary>
        /// Unlike the purchase item, this has no date-only column type, so the time part is stored
        /// too.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }//تاريخ الصلاحيه
        public virtual SalesBill SalesBill { get; set; }//"فاتورة المبيعات الرئيسية"
        public virtual Drug Drug { get; set; } //"الدواء"
        public virtual DrugUnit DrugUnit { get; set; }//"وحدة القياس"
        /// <summary>
        /// Single reference: the unique index on SalesBillConsumable.SalesBillItemId lets at most one
        /// consumable point at an item.
        /// </summary>
        public virtual SalesBillConsumable SalesBillConsumable { get; set; } //قطعة الاستهلاك
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem { get; set; } = new List<ReturnedSalesBillItem>();
    }
}
