/*
 * One drug line of an OrderRequest, giving the drug, the unit it is counted in and the quantity.
 */
using QuaviRex.ClinicSection;
using QuaviRex.DrugSection;
using QuaviRex.Interface;

namespace QuaviRex.StockTransactionSection;

public class OrderRequestItem : BasicClinicUserTable, IClinicInterface
{
    public int OrderRequestItemId { get; set; }
    public int OrderRequestId { get; set; }
    public int DrugId { get; set; }
    public int DrugUnitId { get; set; }
    /// <summary>
    /// Count is a float, so fractional amounts of a unit are allowed, such as 1.5.
    /// </summary>
    public float Count { get; set; }
    public string? Notes { get; set; }

    public virtual OrderRequest OrderRequest { get; set; }
    public virtual Drug Drug { get; set; }
    public virtual DrugUnit DrugUnit { get; set; }
}
