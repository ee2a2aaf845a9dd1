/*
 * Lookup of named, coded entries owned by one clinic through ClinicId, with creation and
 * modification stamps. It has no base class, so it implements the interfaces directly and declares
 * these fields itself.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System;

namespace QuaviRex.MedicalOperationSection.InfertilitySection.Lookup
{
    public class MP_FollowUpInfertilityOperation : IClinicInterface, IUserOperationInterface, IUserCreatedInterface
    {
        public int MP_FollowUpInfertilityOperationId { get; set; }
        public string Name { get; set; }
        public int Code {  get; set; }


        public int ClinicId { get; set; }
        public string CreatedId { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Both fields are nullable, so a row can exist with no modification stamp.
        /// </summary>
        public string? ModifiedId { get; set; }
        public DateTime? ModifiedDate { get; set; }

        public virtual Clinic Clinic { get; set; }
    }
}
