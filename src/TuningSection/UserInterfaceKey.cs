using QuaviRex.Interface;

namespace QuaviRex.TuningSection;

/// <summary>
/// Named pair of Guid values, Code and Secret, granted to clinics through UserInterfaceKeyClinic
/// rows.
/// </summary>
public class UserInterfaceKey : BasicMangerTable, IUserOperationInterface
{
    public int UserInterfaceKeyId { get; set; }
    public Guid Code { get; set; }
    public Guid Secret { get; set; }
    public string? Name { get; set; }
    /// <summary>
    /// A row is soft-deleted by setting IsDeleted and DeletedDate instead of removing it.
    /// </summary>
    public DateTime? DeletedDate { get; set; }
    public bool IsDeleted { get; set; }
    public virtual ICollection<UserInterfaceKeyClinic> UserInterfaceKeyClinic { get; set; } = [];
}
