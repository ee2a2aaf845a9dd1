/*
 * Company that suppliers may belong to. It holds registration and tax details and an address chain
 * of Country, State, Town and Township, where every link is nullable and may be left unset.
 */
using QuaviRex.Interface;
using QuaviRex.TuningSection;

namespace QuaviRex.SupplierSection;
public class SupplierCompany : BasicClinicUserTable, IClinicInterface
{
    
    public int SupplierCompanyId { get; set; }
    public string? Name { get; set; }
    public string? CommercialRegistration { get; set; } // السجل
    public string? TaxCard { get; set; }
    public string? Mobile { get; set; }
    public int? CountryId { get; set; }
    public int? StateId { get; set; }
    public int? TownId { get; set; }
    public int? TownshipId { get; set; }
    public string? Adress { get; set; }  //العنوان
    public virtual Country? Country { get; set; }
    public virtual State? State { get; set; }
    public virtual Town? Town { get; set; }
    public virtual Township? Township { get; set; }
    public virtual ICollection<Supplier>? Supplier { get; set; }
    /// <summary>
    /// Supplier starts as an empty HashSet so a new company can take suppliers at once. The
    /// property is declared nullable, though, so it can still be set to null.
    /// </summary>
    public SupplierCompany()
    {
        Supplier = new HashSet<Supplier>();
    }

}
