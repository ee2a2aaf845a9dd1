using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using QuaviRex.StockTransactionSection.Invoice;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.SupplierSection;

/// <summary>
/// One entry in a supplier account ledger; In records payments to the supplier and Out records
/// purchases charged to them.
/// </summary>
public class SupplierMoneyTransaction: BasicClinicUserTable, IClinicInterface
{
    public int SupplierMoneyTransactionId { get; set; }
    public int SupplierId { get; set; }
    public DateTime TransactionDate { get; set; }
    /// <summary>
    /// Amounts keep two decimal places, the same as the cheque values they are paid with.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal In { get; set; } // (منصرف ) تسديد على حسابه تسديد فاتورة  
    [Column(TypeName = "decimal(18, 2)")]
    public decimal Out { get; set; } // ( مشترياته ) المنصرف على مورد ( دائنه ) بفاتورة مشتريات
    public string?Notes { get; set; }
    /// <summary>
    /// Set when the entry pays a specific purchase invoice.
    /// </summary>
    public int? PurchaseInvoiceId { get; set; } // when selete the invoice that clinic pay it
    public int? ClinicBranchId { get; set; } // يجيبها من الفاتورة
    public int? ClinicMoneyTransactionId { get; set; }
    public int? ClinicLockerId { get; set; }
    /// <summary>
    /// Set when the entry relates to a returned purchase invoice.
    /// </summary>
    public int? ReturnedPurchaseInvoiceId { get; set; }
    public virtual ClinicMoneyTransaction ClinicMoneyTransaction { get; set; }
    public virtual Supplier Supplier { get; set; }
    public virtual ClinicBranch ClinicBranch { get; set; }
    public virtual ClinicLocker ClinicLocker { get; set; }
    public virtual PurchaseInvoice PurchaseInvoice { get; set; }
    public virtual ReturnedPurchaseInvoice ReturnedPurchaseInvoice { get; set; }
    /// <summary>
    /// Reverse side of the cheque's SupplierMoneyTransactionId link.
    /// </summary>
    public virtual SupplierBankCheck SupplierBankCheck { get; set; }
}
