/*
 * Records a quantity of a drug used in one operation record, tied to the drug, its unit and the
 * clinic stock it is drawn from. The optional OperationDrugId links the line back to an entry on
 * the operation's drug list. Consumables may point at a drug line, and the line lists them.
 */
using QuaviRex.ClinicSection;
using QuaviRex.DrugSection;
using QuaviRex.Interface;
using QuaviRex.OperationSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.OperationRecordSection
{
    /// <summary>
    /// المواد المستخدمة في العملية
    /// وعند انشاء فاتورة الحالة يتم خصم المواد مباشرة من مخزن العيادة 
    /// </summary>
    public class OperationRecordDrug : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int OperationRecordDrugId { get; set; }
        public int OperationRecordId { get; set; }
        public int? OperationDrugId { get; set; }
        public int DrugId { get; set; }
        public int DrugUnitId { get; set; }
        public int ClinicStockId { get; set; }
        /// <summary>
        /// A float, unlike the int Count on the operation's drug list, so a fractional quantity of
        /// a unit such as 0.5 can be stored.
        /// </summary>
        public float Count { get; set; }
        /// <summary>
        /// Date-only column: ExpirationDate keeps the day and drops any time, and stays null when
        /// no expiry is set.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime? ExpirationDate { get; set; }
        public string Notes { get; set; }

        public virtual OperationRecord OperationRecord { get; set; }
        public virtual Drug Drug { get; set; }
        public virtual ClinicStock ClinicStock { get; set; }
        public virtual DrugUnit DrugUnit { get; set; }
        public virtual OperationDrug OperationDrug { get; set; }
        public virtual ICollection<OperationRecordConsumable> OperationRecordConsumable { get; set; } = new List<OperationRecordConsumable>();
    }
}
