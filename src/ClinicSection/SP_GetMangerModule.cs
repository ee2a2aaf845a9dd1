/*
 * Flat row of module data: the id, NameAr and NameEn, icon, router link, an optional parent id and
 * name, and Row_selected. Only ModuleId is non-nullable.
 */
namespace QuaviRex.ClinicSection
{
    public class SP_GetMangerModule
    {
        public int ModuleId { get; set; }
        public string? NameAr { get; set; }
        public string? NameEn { get; set; }
        public string? Icon { get; set; }
        public string? RouterLink { get; set; }
        public int? ParentId { get; set; }
        public string? Parent { get; set; }
        public int? Row_selected { get; set; }
    }
}
