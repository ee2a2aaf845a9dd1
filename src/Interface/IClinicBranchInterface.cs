/*
 * Shared contract for entities that expose a clinic branch id.
 */
namespace QuaviRex.Interface;

public interface IClinicBranchInterface
{
    public int ClinicBranchId { get; set; }
}
