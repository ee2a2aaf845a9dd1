/*
 * Names a measurement unit; DrugUnit rows attach it to drugs with their own factor and prices.
 */
using System.Collections.Generic;

namespace QuaviRex.DrugSection;

public partial class Unit : BasicClinicUserTable
{
    public int UnitId { get; set; }

    public string Name { get; set; } 

    public ICollection<DrugUnit> DrugUnit { get; set; } = new List<DrugUnit>();
}
