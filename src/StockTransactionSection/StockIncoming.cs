/*
 * Header of one receipt into a single clinic stock on a given date. The received drugs are its
 * StockIncomingItem lines.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.StockTransactionSection;

public class StockIncoming : BasicClinicUserTable, IClinicInterface
{
    public int StockIncomingId { get; set; }
    public int ClinicStockId { get; set; }
    /// <summary>
    /// Unlike ClinicStockId, this key is nullable, so a receipt need not be classified.
    /// </summary>
    public int? StockDocumentClassificationId { get; set; }
    
    /// <summary>
    /// This is a date-only column, so any time part is dropped on save.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime IncomingDate { get; set; }
    public string? Notes { get; set; }

    public virtual ClinicStock ClinicStock { get; set; }
    public virtual StockDocumentClassification StockDocumentClassification { get; set; }
    public virtual ICollection<StockIncomingItem> StockIncomingItem { get; set; } = [];
}
