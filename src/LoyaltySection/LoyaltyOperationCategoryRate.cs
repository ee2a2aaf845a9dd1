/*
 * Stores a points rate for one operation category, with an IsActive flag that defaults to true on
 * new instances. The rate is a float, so fractional rates fit.
 */
using QuaviRex.OperationSection;

namespace QuaviRex.LoyaltySection
{
    public class LoyaltyOperationCategoryRate : BaseMultiUserBranchTable
    {
        public int LoyaltyOperationCategoryRateId { get; set; }

        public int OperationCategoryId { get; set; }

        public float PointsPerEGP { get; set; }

        public bool IsActive { get; set; } = true;

        public virtual OperationCategory OperationCategory { get; set; }
    }
}
