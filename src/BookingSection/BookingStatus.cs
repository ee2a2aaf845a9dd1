/*
 * Lookup entity for booking states, with Arabic and English names, colour, optional icon and
 * display order. Bookings and status log rows reference it by id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using QuaviRex.Interface;

namespace QuaviRex.BookingSection;

public class BookingStatus : BasicMangerTable, IUserOperationInterface
{
    /// <summary>
    /// DatabaseGeneratedOption.None means the database does not generate ids, so each inserted
    /// status must carry its own BookingStatusId.
    /// </summary>
    [Key]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int BookingStatusId { get; set; }

    public string NameAr { get; set; }

    public string NameEn { get; set; }

    public string Color { get; set; }

    public string? Icon { get; set; }

    /// <summary>
    /// Display order.
    /// </summary>
    public int Order { get; set; }
    
    #region RelationalProperty

    public virtual ICollection<Booking> Booking { get; set; } = [];

    public virtual ICollection<BookingStatusLog> BookingStatusLog { get; set; } = [];
    

    #endregion
}
