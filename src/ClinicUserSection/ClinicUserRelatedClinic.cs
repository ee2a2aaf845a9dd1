using QuaviRex.ClinicSection;
using System;

namespace QuaviRex.ClinicUserSection
{
    /// <summary>
    /// Links a clinic user to a related clinic; soft-deleted via IsDeleted and DeletedDate.
    /// </summary>
    public class ClinicUserRelatedClinic
    {

        public int ClinicUserRelatedClinicId { get; set; }

        public string ClinicUserId { get; set; }
        public int ClinicId { get; set; }



        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }

        public virtual ClinicUser ClinicUser { get; set; }
        public virtual Clinic Clinic { get; set; }
    }
}
