/*
 * Models a room in one branch of a clinic, used by bookings and by user-room assignments. Unlike
 * lockers and stock, its ClinicBranchId is required, and Description is non-nullable, so both must
 * be set before saving. Soft delete uses the DeletedDate and IsDeleted pair.
 */
using QuaviRex.BookingSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.Interface;


namespace QuaviRex.ClinicSection
{
    public class ClinicRoom : BasicMangerTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {

        public int ClinicRoomId { get; set; }
        public int Code { get; set; }
        public int ClinicId { get; set; }
        public int ClinicBranchId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public DateTime? DeletedDate { get; set; } = null;
        public bool IsDeleted { get; set; } = false;

        #region Reference Table
        public virtual Clinic Clinic { get; set; }
        public virtual ClinicBranch ClinicBranch { get; set; }

        #endregion


        #region Main Table

        public virtual ICollection<Booking> Booking { get; set; } = new List<Booking>();
        public virtual ICollection<ClinicUserClinicRoom> ClinicUserClinicRoom { get; set; } = new List<ClinicUserClinicRoom>();
        #endregion
    }
}
