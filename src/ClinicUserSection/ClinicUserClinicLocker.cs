/*
 * Joins one clinic user to one clinic locker through the two foreign-key ids, and exposes
 * navigation properties for both entities.
 */
using QuaviRex.ClinicSection;
using System;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicUserClinicLocker
    {

        public int ClinicUserClinicLockerId { get; set; }

        public string ClinicUserId { get; set; }
        public int ClinicLockerId { get; set; }



        /// <summary>
        /// This is nullable, so it can be empty. It works with IsDeleted to mark a link as removed
        /// while the row is kept.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        public virtual ClinicUser ClinicUser { get; set; }
        public virtual ClinicLocker ClinicLocker { get; set; }
    }
}
