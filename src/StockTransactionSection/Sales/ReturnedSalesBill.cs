/*
 * Models returns of sold goods at two levels: a return header linked to one sales bill, with its
 * own date and total, and return items each pointing back to the sales bill item they give back.
 */
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.StockTransactionSection.Sales
{
    public class ReturnedSalesBill : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int ReturnedSalesBillId { get; set; }
        public int SalesBillId { get; set; }
        [Column(TypeName = "Date")]
        public DateTime ReleaseDate { get; set; }
        public string? Notes { get; set; }
        public float Total { get; set; } //الاجمالي


        public virtual SalesBill SalesBill { get; set; }// "فاتورة المبيعات الرئيسية التي تم ارجاع عنصر منها"
        public virtual ICollection<ReturnedSalesBillItem> ReturnedSalesBillItem { get; set; } = new List<ReturnedSalesBillItem>();
    }

    public class ReturnedSalesBillItem : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int ReturnedSalesBillItemId { get; set; }
        public int ReturnedSalesBillId { get; set; }
        /// <summary>
        /// The return item keeps its own Count and ItemPrice, so a partial return, say 2 of 5
        /// units, is recorded as its own row with its own count and price.
        /// </summary>
        public int SalesBillItemId { get; set; } //"العنصر الذي تم ارجاعة"
        public float Count { get; set; }
        public float ItemPrice { get; set; } //السعر
        public string? Notes { get; set; }


        public virtual ReturnedSalesBill ReturnedSalesBill { get; set; } //تفاصيل الفاتورة
        public virtual SalesBillItem SalesBillItem { get; set; } //العناصر التي تم ادخالها
    }
}
