/*
 * One received line of a StockIncoming. It has the same drug, unit, count and expiry shape as
 * outgoing and transfer lines, which also implement IStockItemInterface.
 */
using HealthyPlusCore.Interface;
using QuaviRex.DrugSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.StockTransactionSection; 

public class StockIncomingItem : BasicClinicUserTable, IClinicInterface,IStockItemInterface 
{
    public int StockIncomingItemId { get; set; }
    public int StockIncomingId { get; set; }
    public int DrugId { get; set; }
    public int DrugUnitId { get; set; }
    public float Count { get; set; }
    public string? Notes { get; set; }
    /// <summary>
    /// This is nullable and date-only, so a line with no expiry holds null and no time of day is
    /// kept.
    /// </summary>
    [Column(TypeName="Date")]
    public DateTime? ExpirationDate { get; set; }
    public virtual StockIncoming StockIncoming { get; set; }
    public virtual Drug Drug { get; set; }
    public virtual DrugUnit DrugUnit { get; set; }
}
