/*
 * Extends the creation contract with optional modifier id and modification date.
 */
namespace QuaviRex.Interface;

public interface IUserOperationInterface : IUserCreatedInterface
{
    public string? ModifiedId { get; set; }

    public DateTime? ModifiedDate { get; set; }
}
