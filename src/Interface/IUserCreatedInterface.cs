/*
 * Contract for entities that record creator id and creation date.
 */
namespace QuaviRex.Interface;

public interface IUserCreatedInterface
{
    public string CreatedId { get; set; }

    public DateTime CreatedDate { get; set; }
}
