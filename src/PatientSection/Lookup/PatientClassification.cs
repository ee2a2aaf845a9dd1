/*
 * A named patient classification scoped to a clinic, with a color and an icon, listing the
 * patients in it.
 */
using QuaviRex.Interface;

namespace QuaviRex.PatientSection.Lookup
{
    public class PatientClassification : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int PatientClassificationId { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
        public string Icon { get; set; }

        public virtual ICollection<Patient> Patient { get; set; } = new List<Patient>();
    }
}
