/*
 * Holds the header of one sale from a clinic stock at a branch to a patient, optionally tied to a
 * doctor and a company, with dates, notes, total, discount and a paid flag. Its items list the
 * drugs sold, consumables list extra priced pieces, receipts record the payments applied to it,
 * and returned bills record goods given back.
 */
using HealthyPlusCore.Interface;
using QuaviRex.ClinicSection;
using QuaviRex.DrugSection;
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuaviRex.StockTransactionSection.Sales
{
    public class SalesBill : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int SalesBillId { get; set; }
        public int ClinicStockId { get; set; }
        public int ClinicBranchId { get; set; }
        /// <summary>
        /// PatientId is required while DoctorId and CompanyId are nullable, so each bill belongs to
        /// a patient but may have no doctor or company.
        /// </summary>
        public int PatientId { get; set; }
        public int? DoctorId { get; set; }
        public int? CompanyId { get; set; }
        [Column(TypeName = "date")]
        public DateTime ReleaseDate { get; set; }
        [Column(TypeName = "date")]
        public DateTime? DueDate { get; set; }
        public string? Notes { get; set; }
        /// <summary>
        /// قيمة الفاتوره بعد خصم الخصم و الفرق فى الاسعار
        /// </summary>
        public float Total { get; set; }
        /// <summary>
        /// اجمالي الخصم
        /// </summary>
        public float Discount { get; set; }
        /// <summary>
        /// IsPaid is stored, not derived here from the receipts, so code adding or removing a
        /// receipt must update it itself.
        /// </summary>
        public bool IsPaid { get; set; }
        public virtual Patient Patient { get; set; } //"المريض"
        public virtual Company? Company { get; set; }//"الشركه"
        public virtual Doctor? Doctor { get; set; } //lookup"الطبيب"
        public virtual ClinicStock ClinicStock { get; set; } //"مكان حفظ الفاتورة"
        public virtual ClinicBranch ClinicBranch { get; set; } //لفرع الذى حدثت به الفاتوره
        public virtual ICollection<SalesBillItem> SalesBillItem { get; set; } = new List<SalesBillItem>();//تفاصيل الفاتورة
        public virtual ICollection<SalesBillReceipt> SalesBillReceipt { get; set; } = new List<SalesBillReceipt>();
        public virtual ICollection<SalesBillConsumable> SalesBillConsumable { get; set; } = new List<SalesBillConsumable>();//قطع الاستهلاك
        public virtual ICollection<ReturnedSalesBill> ReturnedSalesBill { get; set; } = new List<ReturnedSalesBill>();//"فاتورة الارجاع الرئيسية المتعلقه بهذة الفاتوره"
    }
}
