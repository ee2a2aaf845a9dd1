/*
 * Lookup of named, coded entries for one clinic, linked through ClinicId. With no base class, it
 * declares its own creation and modification fields to meet the interfaces it implements.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System;

namespace QuaviRex.MedicalOperationSection.InfertilitySection.Lookup
{
    public class MP_FollowUpInfertilityTechnique : IClinicInterface, IUserOperationInterface,
        IUserCreatedInterface
    {
        public int MP_FollowUpInfertilityTechniqueId { get; set; }
        public string Name { get; set; }
        public int Code { get; set; }


        public int ClinicId { get; set; }
        public string CreatedId { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Both fields are nullable, so they can stay empty while creation stays required.
        /// </summary>
        public string? ModifiedId { get; set; }
        public DateTime? ModifiedDate { get; set; }

        public virtual Clinic Clinic { get; set; }

    }
}
