/*
 * Join row granting one Module to one Clinic, with user-level access hanging off it through
 * ClinicUserClinicModule. Unlike the other clinic tables, it has no base class or interfaces.
 */
using QuaviRex.ClinicUserSection;
using QuaviRex.Interface;
using QuaviRex.TuningSection;


namespace QuaviRex.ClinicSection
{
    public class ClinicModule
    {

        public int ClinicModuleId { get; set; }
        public int ClinicId { get; set; }
        public int ModuleId { get; set; }

        #region Reference Table
        public virtual Clinic Clinic { get; set; }
        public virtual Module Module { get; set; }
        #endregion


        #region Main Table

        public virtual ICollection<ClinicUserClinicModule> ClinicUserClinicModule { get; set; } = new List<ClinicUserClinicModule>();
        #endregion
    }
}
