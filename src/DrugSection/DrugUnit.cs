/*
 * Pairs a drug with a unit and carries that pairing's sort order, conversion factor, and optional
 * cost and selling price. Stock, purchase, transfer, order, operation and sales lines point at a
 * DrugUnit rather than at a bare drug, so each of those lines can name the unit its quantity is
 * in.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.DrugSection;

/// <summary>
/// وحدات لكل صنف، ومعاملات تحويل إلى الوحدة الأساسية للصنف، وأسعار لكل وحدة (يُسجَّل في السطور من واجهة الدواء).
/// </summary>
public partial class DrugUnit : BasicClinicUserTable
{
    public int DrugUnitId { get; set; }
    /// <summary>
    /// Both ids are non-nullable, so every row needs a drug and a unit. Example by the
    /// conversion-factor definition: a row with DrugId 7, UnitId 2 and factor 50 means one of unit
    /// 2 equals 50 base units of drug 7, so 3 of unit 2 equal 150.
    /// </summary>
    public int UnitId { get; set; }
    public int DrugId { get; set; }

    public int Order { get; set; }
    /// <summary>
    /// 1 = للترتيب الافتراضي في السطور دون اختيار.
    /// 1 صنف = cf وحدة أساسية (مثلاً علبة = 50 شريط).
    /// </summary>
    public float? ConversionFactor { get; set; }

    /// <summary>
    /// Both prices are nullable and map to decimal(18, 2), which stores at most 16 digits before
    /// the point and two after; a unit can also have no price set.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? Cost { get; set; }
    [Column(TypeName = "decimal(18, 2)")]
    public decimal? SellingPrice { get; set; }

    public virtual Drug Drug { get; set; }

    public virtual Unit Unit { get; set; }
    public virtual ICollection<OperationRecordSection.OperationRecordDrug> OperationRecordDrug { get; set; } = new List<OperationRecordSection.OperationRecordDrug>();
    public virtual ICollection<StockTransactionSection.StockIncomingItem> StockIncomingItem { get; set; } = new List<StockTransactionSection.StockIncomingItem>();
    public virtual ICollection<StockTransactionSection.StockOutcomingItem> StockOutcomingItem { get; set; } = new List<StockTransactionSection.StockOutcomingItem>();
    public virtual ICollection<StockTransactionSection.Invoice.PurchaseInvoiceItem> PurchaseInvoiceItem { get; set; } = new List<StockTransactionSection.Invoice.PurchaseInvoiceItem>();
    public virtual ICollection<StockTransactionSection.StockTransferItem> StockTransferItem { get; set; } = new List<StockTransactionSection.StockTransferItem>();
    public virtual ICollection<StockTransactionSection.OrderRequestItem> OrderRequestItem { get; set; } = new List<StockTransactionSection.OrderRequestItem>();
    public virtual ICollection<OperationSection.OperationDrug> OperationDrug { get; set; } = new List<OperationSection.OperationDrug>();

    public virtual ICollection<StockTransactionSection.Sales.SalesBillItem> SalesBillItem { get; set; } = new List<StockTransactionSection.Sales.SalesBillItem>();
}
