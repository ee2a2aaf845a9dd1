/*
 * Entity Framework entity for one booking with a doctor, optionally tied to a patient record, a
 * clinic room and a status. Its navigation collections hold the booked operations, the status log
 * and a separate change history. The schema bootstrap adds the IsTime and ReservationNumber
 * columns to existing databases.
 */
using System.ComponentModel.DataAnnotations.Schema;
using HealthyPlusCore.Enums.Table;
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.MedicalStaffSection;
using QuaviRex.PatientSection;

namespace QuaviRex.BookingSection;

public class Booking : BaseMultiUserBranchTable
{
    public int BookingId { get; set; }

    public int DoctorId { get; set; }

    /// <summary>
    /// Nullable, so a booking can exist without a linked patient record, using the name and phone
    /// stored on the booking itself.
    /// </summary>
    public int? PatientId { get; set; }

    public string? PatientName { get; set; }

    public string? SearchPatientName { get; set; }

    public string? PatientPhone { get; set; }

    /// <summary>
    /// Stored as a SQL date, so any time of day is dropped; the time is held separately in
    /// StartTime and EndTime.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime Date { get; set; }

    public string? StartTime { get; set; }

    /// <summary>
    /// Defaults to true so existing rows keep their behaviour.
    /// </summary>
    public bool IsTime { get; set; } = true;

    /// <summary>
    /// Nullable to match the nullable int column the schema bootstrap adds.
    /// </summary>
    public int? ReservationNumber { get; set; }

    public string? EndTime { get; set; }

    public int BookingStatusId { get; set; }

    public int? ClinicRoomId { get; set; }

    public string? Notes { get; set; }

    public DateTime? ReservationMessageSentDate { get; set; }

    public bool ConfirmByMessage { get; set; }

    public AutoCorrectPatientIdByEnum? AutoCorrectPatientIdBy { get; set; }

    #region RelationalProperty

    public virtual BookingStatus BookingStatus { get; set; }

    public virtual Doctor Doctor { get; set; }

    /// <summary>
    /// Navigation collections start empty, so a new booking can take child rows without a null
    /// check.
    /// </summary>
    public virtual ICollection<BookingOperation> BookingOperation { get; set; } = [];

    public virtual Patient Patient { get; set; }

    public virtual ClinicRoom ClinicRoom { get; set; }

    public virtual ICollection<BookingStatusLog> BookingStatusLog { get; set; } = [];

    /// <summary>
    /// Change history of the booking, separate from the status log.
    /// </summary>
    public virtual ICollection<BookingHistoryLog> BookingHistoryLog { get; set; } = [];

    #endregion
}
