/*
 * Header of one issue out of a single clinic stock on a given date, mirroring StockIncoming. The
 * issued drugs are its StockOutcomingItem lines.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.StockTransactionSection;

public class StockOutcoming : BasicClinicUserTable, IClinicInterface
{
    public int StockOutcomingId { get; set; }
    public int ClinicStockId { get; set; }
    /// <summary>
    /// This key is nullable, so an issue may have no classification.
    /// </summary>
    public int? StockDocumentClassificationId { get; set; }
    
    /// <summary>
    /// This is a date-only column, so the time part of OutcomingDate is not stored.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime OutcomingDate { get; set; }
    public string? Notes { get; set; }

    public virtual ClinicStock ClinicStock { get; set; }
    public virtual StockDocumentClassification StockDocumentClassification { get; set; }
    public virtual ICollection<StockOutcomingItem> StockOutcomingItem { get; set; } = [];
}
