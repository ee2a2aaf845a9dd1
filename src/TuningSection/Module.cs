/*
 * One entry of a module tree that carries an icon and a router link. A module may point to a
 * parent through ParentId, and Children holds the modules that point back at it.
 */
using QuaviRex.ClinicSection;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace QuaviRex.TuningSection;

public class Module : BasicMangerTable, IUserOperationInterface
{
    [Key]public int ModuleId { get; set; }
    public string? NameAr { get; set; }
    public string? NameEn { get; set; }
    public string? Icon { get; set; }
    public string? RouterLink { get; set; }

    // Self-reference
    public int? ParentId { get; set; }

    [ForeignKey("ParentId")]
    public virtual Module? ModuleParent { get; set; }

    public virtual ICollection<Module> Children { get; set; } = new List<Module>();


    /// <summary>
    /// These are the rows that tie this module to clinics.
    /// </summary>
    public virtual ICollection<ClinicModule> ClinicModule { get; set; } =new List<ClinicModule>();
}
