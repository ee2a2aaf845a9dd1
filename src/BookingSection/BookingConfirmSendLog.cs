/*
 * Entity Framework entity summarising one booking-confirmation send run for a clinic and booking
 * date. It records the result status, totals of bookings, sent and failed messages, and the last
 * error text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using HealthyPlusCore.Enums.Table;
using QuaviRex.ClinicSection;

namespace QuaviRex.BookingSection;

public class BookingConfirmSendLog
{
    [Key]
    public int BookingConfirmSendLogId { get; set; }

    public int ClinicId { get; set; }

    public DateTime BookingDate { get; set; }

    public DateTime SentAtUtc { get; set; }

    public ManagementReportLogStatusEnum Status { get; set; }

    public int BookingCount { get; set; }

    public int SentCount { get; set; }

    public int FailedCount { get; set; }

    public string? LastError { get; set; }

    /// <summary>
    /// ClinicId is the foreign key; the null-forgiving initialiser leaves the navigation to be
    /// filled when it is loaded.
    /// </summary>
    [ForeignKey("ClinicId")]
    public virtual Clinic Clinic { get; set; } = null!;
}
