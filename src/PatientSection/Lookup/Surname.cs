/*
 * A named surname lookup tied to a gender through the plain GenderId int, which has no navigation
 * here. The patients using it are listed in Patient.
 */
using QuaviRex.Interface;

namespace QuaviRex.PatientSection.Lookup
{
    public class Surname : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int SurnameId { get; set; }
        public string Name { get; set; }
        public int GenderId { get; set; }

        public virtual ICollection<Patient> Patient { get; set; } = new List<Patient>();
    }
}
