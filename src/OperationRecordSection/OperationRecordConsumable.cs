/*
 * Stores one priced extra item used in an operation record, as a title and a price against its
 * record. Through an optional key, a consumable can also point at the drug line it came from, and
 * each drug line lists its consumables in return.
 */
using QuaviRex.Interface;

namespace QuaviRex.OperationRecordSection
{
    /// <summary>
    /// المستهلكات الخاصة بالعملية
    /// والتكلفة الخاصة بها
    /// </summary>
    public class OperationRecordConsumable : BasicClinicUserTable , IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int OperationRecordConsumableId { get; set; }
        public int OperationRecordId { get; set; }
        public string Title { get; set; }
        public float Price { get; set; }

        // Relation
        public int? OperationRecordDrugId { get; set; }

        public virtual OperationRecordDrug OperationRecordDrug { get; set; }

        public virtual OperationRecord OperationRecord { get; set; }
    }
}
