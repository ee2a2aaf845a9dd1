/*
 * Lookup of named, coded entries owned by one clinic through ClinicId. The creation and
 * modification stamps are declared here because the type implements its interfaces without a base
 * class.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System;

namespace QuaviRex.MedicalOperationSection.InfertilitySection.Lookup
{
    public class MP_FollowUpInfertilityTransferType : IClinicInterface, IUserOperationInterface,
        IUserCreatedInterface
    {
        public int MP_FollowUpInfertilityTransferTypeId { get; set; }
        public string Name { get; set; }
        public int Code { get; set; }


        public int ClinicId { get; set; }
        public string CreatedId { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Nullable, so a row that was never modified can leave both fields empty.
        /// </summary>
        public string? ModifiedId { get; set; }
        public DateTime? ModifiedDate { get; set; }

        public virtual Clinic Clinic { get; set; }
    }
}
