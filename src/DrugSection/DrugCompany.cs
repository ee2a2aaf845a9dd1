/*
 * Names a drug company and lists, through Drug, the drugs whose DrugCompanyId points at it.
 */
using System.Collections.Generic;

namespace QuaviRex.DrugSection;

public partial class DrugCompany : BasicClinicUserTable
{

    public int DrugCompanyId { get; set; }

    public string Name { get; set; } 
    
    public virtual ICollection<Drug> Drug { get; set; } = new List<Drug>();

}
