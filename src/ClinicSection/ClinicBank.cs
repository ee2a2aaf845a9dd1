/*
 * Defines a named bank record kept per clinic, with a list of the supplier bank checks linked to
 * it that starts empty.
 */
using QuaviRex.Interface;
using QuaviRex.SupplierSection;
using System.Collections.Generic;

namespace QuaviRex.ClinicSection
{
    public class ClinicBank : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int ClinicBankId { get; set; }
        public string Name { get; set; }


		public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; } = new List<SupplierBankCheck>();
    }
}
