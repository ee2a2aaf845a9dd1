/*
 * A named occupation lookup scoped to a clinic, listing the patients that use it.
 */
using QuaviRex.Interface;

namespace QuaviRex.PatientSection.Lookup
{
    public class Occupation : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int OccupationId { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Patient> Patient { get; set; } = new List<Patient>();
    }
}
