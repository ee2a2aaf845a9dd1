/*
 * Stores one setting of a clinic as JSON text, with TypeId telling its kind; nothing here parses
 * or validates Json.
 */
using HealthyPlusCore.Enums;
using QuaviRex.Interface;


namespace QuaviRex.ClinicSection
{
    public class ClinicConfig : BasicMangerTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {

        public int ClinicConfigId { get; set; }
        public int ClinicId { get; set; }
        public int Code { get; set; }
        public ClinicConfigTypeEnum TypeId { get; set; }
        public String Json { get; set; }

        public virtual Clinic Clinic { get; set; }
    }
}
