/*
 * Audit base entity whose creator and modifier ids are foreign keys to Manger records, reached
 * through the Created and Modified navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using QuaviRex.MangerSection;

namespace QuaviRex;

public class BasicMangerTable
{
    #region Added User Id
    public string CreatedId { get; set; }
    public DateTime CreatedDate { get; set; }
    public string? ModifiedId { get; set; }
    public DateTime? ModifiedDate { get; set; }
    #endregion

    [ForeignKey("CreatedId")]
    public virtual Manger Created { get; set; }
    /// <summary>
    /// Nullable to match the optional ModifiedId.
    /// </summary>
    [ForeignKey("ModifiedId")]
    public virtual Manger? Modified { get; set; }
}
