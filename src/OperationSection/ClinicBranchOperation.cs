/*
 * Join row linking an operation to a clinic branch. It carries only the two keys and has no audit
 * base class or interfaces.
 */
using QuaviRex.ClinicSection;

namespace QuaviRex.OperationSection
{
    public class ClinicBranchOperation
    {
        public int ClinicBranchOperationId { get; set; }
        public int OperationId { get; set; }
        public int ClinicBranchId { get; set; }

        public virtual ClinicBranch ClinicBranch { get; set; }
        public virtual Operation Operation { get; set; }
    }
}
