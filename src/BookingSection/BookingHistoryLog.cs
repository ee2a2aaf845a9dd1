using HealthyPlusCore.Enums;
using QuaviRex.ClinicSection;
using QuaviRex.Interface;

namespace QuaviRex.BookingSection;

/// <summary>
/// Log of booking changes with Arabic and English summaries.
/// </summary>
public class BookingHistoryLog : IClinicInterface, IUserCreatedInterface
{
    public int BookingHistoryLogId { get; set; }

    public int BookingId { get; set; }

    /// <summary>
    /// Code comes from IClinicInterface alongside ClinicId.
    /// </summary>
    public int Code { get; set; }

    /// <summary>
    /// New rows default to "Updated" unless the writer sets another event type.
    /// </summary>
    public string EventType { get; set; } = "Updated";

    public int ClinicId { get; set; }

    /// <summary>Arabic summary line.</summary>
    public string SummaryAr { get; set; }

    /// <summary>English summary line.</summary>
    public string SummaryEn { get; set; }

    public UserTypeEnum CreatedByType { get; set; }

    public string CreatedId { get; set; }

    public DateTime CreatedDate { get; set; }

    public virtual Clinic Clinic { get; set; }

    public virtual Booking Booking { get; set; }
}
