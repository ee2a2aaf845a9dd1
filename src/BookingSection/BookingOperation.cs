/*
 * Link entity joining a booking to an operation. It can optionally point at an operation record,
 * with an enum value stored beside that link.
 */
using HealthyPlusCore.Enums.Table;
using QuaviRex.OperationSection;
using QuaviRex.OperationRecordSection;

namespace QuaviRex.BookingSection;

public class BookingOperation
{
    public int BookingOperationId { get; set; }

    public int OperationId { get; set; }

    public int BookingId { get; set; }

    /// <summary>
    /// Nullable, so a booked operation can exist before any operation record is attached.
    /// </summary>
    public int? OperationRecordId { get; set; }

    public SetOperationRecordByEnum? SetOperationRecordBy { get; set; }


    #region RelationalProperty

    public virtual Booking Booking { get; set; }

    public virtual Operation Operation { get; set; }

    public virtual OperationRecord OperationRecord { get; set; }

    #endregion
}
