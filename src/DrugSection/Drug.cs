/*
 * Describes a stock item with an optional category, an optional company, an optional barcode and a
 * few flags. It links the item to every line type that references it: units, purchase invoice
 * lines, stock in, out and transfer lines, order requests, operation and operation-record lines,
 * and sales bill lines. Every collection is initialised to an empty list, so a new Drug can be
 * filled in before saving without null checks.
 */
using System.Collections.Generic;

using QuaviRex.OperationSection;
using QuaviRex.OperationRecordSection;
using QuaviRex.StockTransactionSection.Sales;

namespace QuaviRex.DrugSection;

public partial class Drug : BasicClinicUserTable
{
    

    public int DrugId { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Both foreign keys are nullable, so a drug can exist with no category or company; the
    /// matching DrugCategory and DrugCompany navigations are then null.
    /// </summary>
    public int? DrugCategoryId { get; set; }
    public int? DrugCompanyId { get; set; }
    public string? Barcode { get; set; }
    public bool HasExpirationDate { get; set; }

    public bool IsLock { get; set; }

    /// <summary>
    /// عند false لا يظهر الصنف في الشيكات والقوائم المعتمدة مع بقاء السجل للسجل/التاريخ.
    /// </summary>
    public bool IsActive { get; set; } = true;

    public virtual DrugCategory DrugCategory { get; set; }
    public virtual DrugCompany DrugCompany { get; set; }

    /// <summary>
    /// Each DrugUnit row gives this drug one unit with its own conversion factor and prices, so the
    /// same drug can be handled in several units at once.
    /// </summary>
    public virtual ICollection<DrugUnit> DrugUnit { get; set; } = new List<DrugUnit>();
    public virtual ICollection<StockTransactionSection.Invoice.PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<StockTransactionSection.Invoice.PurchaseInvoiceItem>();


    public virtual ICollection<OperationRecordSection.OperationRecordDrug> OperationRecordDrug { get; set; } = new List<OperationRecordSection.OperationRecordDrug>();

    public virtual ICollection<StockTransactionSection.StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockTransactionSection.StockOutcomingItem>();

    public virtual ICollection<StockTransactionSection.StockIncomingItem> StockIncomingItem { get; set; } = new List<StockTransactionSection.StockIncomingItem>();

    public virtual ICollection<StockTransactionSection.StockTransferItem> StockTransferItem { get; set; } = new List<StockTransactionSection.StockTransferItem>();

    public virtual ICollection<StockTransactionSection.OrderRequestItem> OrderRequestItem { get; set; } = new List<StockTransactionSection.OrderRequestItem>();

    public virtual ICollection<OperationSection.OperationDrug> OperationDrug { get; set; } = new List<OperationSection.OperationDrug>();

    public virtual ICollection<StockTransactionSection.Sales.SalesBillItem> SalesBillItem { get; set; } = new List<StockTransactionSection.Sales.SalesBillItem>();

}
