/*
 * Joins one clinic user to one clinic room using the two foreign-key ids, with a navigation
 * property for each side.
 */
using QuaviRex.ClinicSection;
using System;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicUserClinicRoom
    {

        public int ClinicUserClinicRoomId { get; set; }

        public string ClinicUserId { get; set; }
        public int ClinicRoomId { get; set; }



        /// <summary>
        /// This is nullable, so a row need not carry a deletion time. IsDeleted flags the link as
        /// removed without deleting the row.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        public virtual ClinicUser ClinicUser { get; set; }
        public virtual ClinicRoom ClinicRoom { get; set; }
    }
}
