/*
 * Header of an order request for a clinic branch, whose drug lines are OrderRequestItem rows.
 * ClinicBranchId is nullable, so a request may have no branch.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.StockTransactionSection;

public class OrderRequest : BasicClinicUserTable, IClinicInterface
{
    public int OrderRequestId { get; set; }
    public int? ClinicBranchId { get; set; }

    /// <summary>
    /// This maps to a SQL date column, so the time of day is not stored.
    /// </summary>
    [Column(TypeName = "Date")]
    public DateTime? ReleaseDate { get; set; }
    public string? Notes { get; set; }

    public virtual ClinicBranch ClinicBranch { get; set; }

    public virtual ICollection<OrderRequestItem> OrderRequestItem { get; set; } = new List<OrderRequestItem>();
}
