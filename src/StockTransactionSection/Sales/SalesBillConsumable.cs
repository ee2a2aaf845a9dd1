/*
 * Records a priced consumable piece on a sales bill, optionally attached to one bill item.
 */
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.StockTransactionSection.Sales
{
    public class SalesBillConsumable : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int SalesBillConsumableId { get; set; }
        public int SalesBillId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// سعر قطعة الأستهلاك فى الفاتورة
        /// </summary>
        public float Price { get; set; }

        /// <summary>
        /// Nullable, so a consumable can belong to the bill without any item, while an item can
        /// have at most one consumable.
        /// </summary>
        public int? SalesBillItemId { get; set; }

        public virtual SalesBillItem? SalesBillItem { get; set; }
        public virtual SalesBill SalesBill { get; set; }
    }
}
