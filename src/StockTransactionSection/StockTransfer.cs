/*
 * Moves stock out of one clinic stock, either to another stock or to another clinic. Type says
 * which case applies, and both targets are nullable so that only the matching one needs a value. A
 * new transfer starts as Internal and Confirmed unless these are set.
 */
using HealthyPlusCore.Enums;
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.StockTransactionSection;

public class StockTransfer : BasicClinicUserTable, IClinicInterface
{
    public int StockTransferId { get; set; }
    public int FromClinicStockId { get; set; }   // من مستودع
    public int? ToClinicStockId { get; set; }     // إلى مستودع (لو داخلي)
    public int? ToClinicId { get; set; }         // إلى عيادة أخرى (لو خارجي)
    [Column(TypeName = "Date")]
    public DateTime TransferDate { get; set; }
    public string? Notes { get; set; }
    public TransferTypeEnum Type { get; set; } = TransferTypeEnum.Internal; // Internal , External
    /// <summary>
    /// Because the default is Confirmed, not Initiated, a transfer created without setting Status
    /// is saved as already confirmed.
    /// </summary>
    public TransferStatusEnum Status {get;set; } = TransferStatusEnum.Confirmed; // Initiated,Confirmed, Canceled
    /// <summary>
    /// The explicit attributes tie each navigation to its own key column. This matters because
    /// FromClinicStock and ToClinicStock both point at ClinicStock.
    /// </summary>
    [ForeignKey("FromClinicStockId")]
    public virtual ClinicStock FromClinicStock { get; set; }
    [ForeignKey("ToClinicStockId")]
    public virtual ClinicStock? ToClinicStock { get; set; }

    [ForeignKey("ToClinicId")]
    public virtual Clinic? ToClinic { get; set; }
    public virtual ICollection<StockTransferItem> StockTransferItem { get; set; } = new List<StockTransferItem>();
}
