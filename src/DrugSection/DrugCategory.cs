/*
 * Forms a tree of drug categories. A null ParentId marks a top-level category; otherwise ParentId
 * names another category, which is reached through DrugCategoryParent, while Children and Drug
 * list what sits below it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.DrugSection;

public partial class DrugCategory : BasicClinicUserTable
{
    public int DrugCategoryId { get; set; }

    public string Name { get; set; } 
    
    public int? ParentId { get; set; }
    [ForeignKey("ParentId")]
    public virtual DrugCategory DrugCategoryParent { get; set; }
    public virtual ICollection<Drug> Drug { get; set; } = new List<Drug>();
    public virtual ICollection<DrugCategory> Children { get; set; } = new List<DrugCategory>();
}
