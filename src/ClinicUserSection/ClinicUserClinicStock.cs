/*
 * Joins one clinic user to one clinic stock through the two foreign-key ids, exposing navigation
 * properties for both entities.
 */
using QuaviRex.ClinicSection;
using System;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicUserClinicStock
    {

        public int ClinicUserClinicStockId { get; set; }

        public string ClinicUserId { get; set; }
        public int ClinicStockId { get; set; }



        /// <summary>
        /// This is optional, so it can stay null. Together with IsDeleted, it marks the link
        /// removed while the row is kept.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        public virtual ClinicUser ClinicUser { get; set; }
        public virtual ClinicStock ClinicStock { get; set; }
    }
}
