/*
 * Stores one configuration entry for a clinic user within a clinic. The entry is an integer code,
 * an enum type and a text payload.
 */
using HealthyPlusCore.Enums;
using QuaviRex.Interface;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicUserConfig : BasicMangerTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int ClinicUserConfigId { get; set; }
        public string ClinicUserId { get; set; }
        public int ClinicId { get; set; }
        public int Code { get; set; }
        public ClinicUserConfigTypeEnum TypeId { get; set; }
        /// <summary>
        /// This is stored as plain text. Nothing in this class checks its shape or ties it to
        /// TypeId.
        /// </summary>
        public string Json { get; set; }


        public virtual ClinicUser ClinicUser { get; set; }
    }
}
