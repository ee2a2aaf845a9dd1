/*
 * Records an amount applied to one sales bill and the source it came from: a patient money
 * transaction, a patient money package or a company money transaction.
 */
using QuaviRex.Interface;
using QuaviRex.PatientSection;
using QuaviRex.PatientSection.Lookup;
using QuaviRex.PatientSection.PatientPackageSection;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuaviRex.StockTransactionSection.Sales
{
    public class SalesBillReceipt : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int SalesBillReceiptId { get; set; }
        public int SalesBillId { get; set; }//  فاتورة مبيعات
        ///***********/Receipt Type
        public int? PatientMoneyTransactionId { get; set; }//  دفعه مريض
        public int? PatientMoneyPackageId { get; set; }//  محفظة مريض
        public int? CompanyMoneyTransactionId { get; set; }//  دفعه شركه
        /// <summary>
        /// The three source ids are all nullable and nothing here checks that exactly one is set; a
        /// bill settled by receipts of 200 and 100 has two rows whose Paid values sum to 300.
        /// </summary>
        public float Paid { get; set; }
        public virtual SalesBill SalesBill { get; set; }
        public virtual PatientMoneyTransaction PatientMoneyTransaction { get; set; }
        public virtual PatientMoneyPackage PatientMoneyPackage { get; set; }
        public virtual CompanyMoneyTransaction CompanyMoneyTransaction { get; set; }
    }
}
