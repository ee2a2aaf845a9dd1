/*
 * Row tying a booking to a status, with clinic, code, creator type, creator id and creation date.
 * The two interfaces expose the clinic and creator fields to shared code.
 */
using HealthyPlusCore.Enums;
using QuaviRex.ClinicSection;
using QuaviRex.Interface;

namespace QuaviRex.BookingSection;

public class BookingStatusLog : IClinicInterface, IUserCreatedInterface
{
    public int BookingStatusLogId { get; set; }

    public int BookingId { get; set; }

    public int BookingStatusId { get; set; }

    public int Code { get; set; }

    public int ClinicId { get; set; }

    public UserTypeEnum CreatedByType { get; set; }

    public string CreatedId { get; set; }

    public DateTime CreatedDate { get; set; }
    
    #region RelationalProperty

    public virtual Clinic Clinic { get; set; }
    
    public virtual Booking Booking { get; set; }

    public virtual BookingStatus BookingStatus { get; set; }

    #endregion
}
