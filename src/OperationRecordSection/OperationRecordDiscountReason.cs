/*
 * A named discount reason scoped to a clinic. Operation records refer to it through their optional
 * OperationRecordDiscountReasonId and are listed here in return.
 */
using QuaviRex.Interface;

namespace QuaviRex.OperationRecordSection
{
    public class OperationRecordDiscountReason : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int OperationRecordDiscountReasonId { get; set; }
        public string Name { get; set; }

        public virtual ICollection<OperationRecord> OperationRecord { get; set; } = new List<OperationRecord>();
    }
}
