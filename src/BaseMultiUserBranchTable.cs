/*
 * Base entity that adds a branch id and its ClinicBranch navigation to the BaseMultiUserTable
 * fields.
 */
using QuaviRex.ClinicSection;

namespace QuaviRex;

public class BaseMultiUserBranchTable :BaseMultiUserTable
{
    public int ClinicBranchId { get; set; }
    public virtual ClinicBranch ClinicBranch { get; set; }
    public BaseMultiUserBranchTable()
    {
        
    }
    
}
