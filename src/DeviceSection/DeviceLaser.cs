/*
 * Records a device entry with PlusesIn and PlusesOut counts and notes, optionally tied to an
 * operation record.
 */
using QuaviRex.Interface;
using QuaviRex.OperationRecordSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.DeviceSection
{
    public class DeviceLaser : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int DeviceLaserId { get; set; }

        public int DeviceId { get; set; }
        public int PlusesIn { get; set; }
        public int PlusesOut { get; set; }
        public string? Notes { get; set; }

        /// <summary>
        /// Nullable, so an entry can exist without any operation record, and the navigation below
        /// is nullable to match.
        /// </summary>
        public int? OperationRecordId { get; set; }

        public virtual Device Device { get; set; } = null!;
        public virtual OperationRecord? OperationRecord { get; set; }
    }
}
