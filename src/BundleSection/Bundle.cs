/*
 * Describes a sellable bundle with optional start and end dates, an optional limit, a total price
 * and visibility flags. It links to its BundleItem lines and to the PatientBundle records that use
 * it. Bundles nest through ParentId, so BundleParent and Children form a tree within the same
 * table.
 */
using QuaviRex.Interface;
using QuaviRex.PatientSection.PatientBundleSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.BundleSection
{
    public class Bundle : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
         
        public int BundleId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Stored as a SQL date column, so any time of day is dropped on save; both ends are
        /// optional.
        /// </summary>
        [Column(TypeName = "Date")]
        public DateTime? StartDate { get; set; }
        [Column(TypeName = "Date")]
        public DateTime? EndDate { get; set; }
        public int? LimitedNumber { get; set; }
        public string? Notes { get; set; }
        public double TotalPrice { get; set; }
        /// <summary>
        /// These are C# initializers, so a new bundle starts unlocked, active and shown to
        /// patients; they set no database default.
        /// </summary>
        public bool IsLock { get; set; } = false;
        public bool IsActive { get; set; } = true;
        public bool ShowToPatient { get; set; } = true;

        public int? PackageValidityByMonth { get; set; }

        /// <summary>
        /// Null for a top-level bundle.
        /// </summary>
        public int? ParentId { get; set; }

        #region Reference Table
        [ForeignKey("ParentId")]
        public virtual Bundle? BundleParent { get; set; }
        #endregion

        #region Main Table
        public virtual ICollection<Bundle> Children { get; set; } = new List<Bundle>();
        public virtual ICollection<BundleItem> BundleItem { get; set; } = new List<BundleItem>();  
        public virtual ICollection<PatientBundle> PatientBundle { get; set; } = new List<PatientBundle>();
        #endregion
    }
}
