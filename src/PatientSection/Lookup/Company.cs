/*
 * A named company lookup scoped to a clinic, listing the patients linked to it, its money
 * transactions and its sales bills.
 */
using QuaviRex.Interface;
using QuaviRex.StockTransactionSection.Sales;

namespace QuaviRex.PatientSection.Lookup
{
    public class Company : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int CompanyId { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Patient> Patient { get; set; } = new List<Patient>();
        public virtual ICollection<CompanyMoneyTransaction> CompanyMoneyTransaction { get; set; } = new List<CompanyMoneyTransaction>();
        public virtual ICollection<SalesBill> SalesBill { get; set; } = new List<SalesBill>();
    }
}
