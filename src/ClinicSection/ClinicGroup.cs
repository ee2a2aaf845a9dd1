/*
 * A named group of clinics, with its Clinic collection reached from the group side.
 */
using QuaviRex.Interface;


namespace QuaviRex.ClinicSection
{
    public class ClinicGroup : BasicMangerTable, IUserOperationInterface, IUserCreatedInterface
    {
        public int ClinicGroupId { get; set; }
        public string Name { get; set; }
        public virtual ICollection<Clinic> Clinic { get; set; } = new List<Clinic>();
    }
}
