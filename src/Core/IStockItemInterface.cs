namespace HealthyPlusCore.Interface;

/// <summary>
/// Marks the rows that move a drug in or out of stock. Nothing in the library calls through it,
/// so it holds no members.
/// </summary>
public interface IStockItemInterface
{
}
