/*
 * Joins one clinic user, keyed by a string id, to one clinic branch, keyed by an int id, with
 * navigation properties for both ends.
 */
using QuaviRex.ClinicSection;
using System;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicUserClinicBranch
    {

        public int ClinicUserClinicBranchId { get; set; }

        public string ClinicUserId { get; set; }
        public int ClinicBranchId { get; set; }



        /// <summary>
        /// This is nullable, so a row can exist with no deletion time. It is paired with IsDeleted,
        /// so a link can be marked removed while the row stays.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        public virtual ClinicUser ClinicUser { get; set; }
        public virtual ClinicBranch ClinicBranch { get; set; }
    }
}
