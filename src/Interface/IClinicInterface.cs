/*
 * Shared contract for entities carrying a clinic id and code.
 */
namespace QuaviRex.Interface;

public interface IClinicInterface
{
    int ClinicId { get; set; }

    int Code { get; set; }
}
