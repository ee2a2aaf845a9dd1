/*
 * A flat row describing one module available to a user. It carries Arabic and English names, an
 * icon, a route and parent data.
 */
namespace QuaviRex.ClinicUserSection
{
    public class SP_GetUserModule
    {
        public int ModuleId { get; set; }
        public int ClinicModuleId { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
        public string Icon { get; set; }
        public string RouterLink { get; set; }
        /// <summary>
        /// This is nullable, so a module row may have no parent id.
        /// </summary>
        public int? ParentId { get; set; }
        public string Parent { get; set; }
        public int? Row_selected { get; set; }
    }
}
