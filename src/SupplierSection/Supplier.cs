/*
 * Person who supplies goods, optionally tied to a SupplierCompany. Purchase invoices, money
 * transactions and bank cheques hang off each supplier.
 */
using QuaviRex.Interface;
using QuaviRex.StockTransactionSection.Invoice;

namespace QuaviRex.SupplierSection;

public class Supplier : BasicClinicUserTable, IClinicInterface
{
    
    public int SupplierId { get; set; }
    public string? Name { get; set; }
    public string? Email { get; set; }
    public string? Mobile { get; set; }
    public int? SupplierCompanyId { get; set; }
    public string? Position { get; set; }

    public virtual SupplierCompany? SupplierCompany { get; set; }
    public virtual ICollection<PurchaseInvoice> PurchaseInvoice { get; set; }
    public virtual ICollection<SupplierMoneyTransaction> SupplierMoneyTransaction { get; set; }
    public virtual ICollection<SupplierBankCheck> SupplierBankCheck { get; set; }

    /// <summary>
    /// Each collection starts as an empty HashSet, so code can add invoices, transactions or
    /// cheques to a new supplier without a null check.
    /// </summary>
    public Supplier()
    {
        PurchaseInvoice = new HashSet<PurchaseInvoice>();
        SupplierMoneyTransaction = new HashSet<SupplierMoneyTransaction>();
        SupplierBankCheck = new HashSet<SupplierBankCheck>();
    }
}
