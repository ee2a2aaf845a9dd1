/*
 * Entity for one operation inside a bundle, holding its count and price. Patient bundle
 * consumption and transfer rows point back to it.
 */
using QuaviRex.Interface;
using QuaviRex.OperationSection;
using QuaviRex.PatientSection.PatientBundleSection;

namespace QuaviRex.BundleSection;

public class BundleItem : BasicClinicUserTable
{
    public int BundleItemId { get; set; }

    public int BundleId { get; set; }

    public int OperationId { get; set; }

    /// <summary>
    /// Count and Price are doubles, so fractional quantities and amounts can be stored.
    /// </summary>
    public double Count { get; set; }

    public double Price { get; set; }

    #region RelationalProperty

    public virtual Bundle Bundle { get; set; }

    public virtual Operation Operation { get; set; }

    public virtual ICollection<PatientBundleConsuming> PatientBundleConsuming { get; set; } = [];

    public virtual ICollection<PatientBundleItemTransfer> PatientBundleItemTransfer { get; set; } = [];

    #endregion
}
