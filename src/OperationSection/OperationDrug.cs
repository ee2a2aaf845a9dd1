using QuaviRex.DrugSection;
using QuaviRex.Interface;
using QuaviRex.OperationRecordSection;


namespace QuaviRex.OperationSection
{
    /// <summary>
    /// المواد المستخدمة في العملية
    /// وعند انشاء فاتورة ينتقل هذا المواد الى فاتورة الحالة ومنها سيخصم من مخزن العيادة 
    /// اي ان هذا الجدول لا يمثل خصم فعلي
    /// </summary>
    public class OperationDrug : BasicClinicUserTable , IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        /// <summary>
        /// Default material line for an operation. It is copied into OperationRecordDrug, and that
        /// copy is what deducts stock.
        /// </summary>
        public int OperationDrugId { get; set; }
        public int DrugId { get; set; }
        public int DrugUnitId { get; set; }
        public int OperationId { get; set; }
        /// <summary>
        /// Count defaults to one unit of the given DrugUnit.
        /// </summary>
        public int Count { get; set; } = 1;
        /// <summary>
        /// An inactive row stays linked to the operation.
        /// </summary>
        public bool IsActive { get; set; } // بالامكان تعطيله اثناء العملية

        public virtual Drug Drug { get; set; }
        public virtual DrugUnit DrugUnit { get; set; }
        public virtual Operation Operation { get; set; }
        public virtual ICollection<OperationRecordDrug> OperationRecordDrug { get; set; } = new List<OperationRecordDrug>();
    }
}
