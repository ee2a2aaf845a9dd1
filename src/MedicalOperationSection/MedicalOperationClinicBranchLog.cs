using QuaviRex.ClinicSection;
using HealthyPlusCore.Enums;
using System;

namespace QuaviRex.MedicalOperationSection
{
    /// <summary>
    /// Records each branch assigned to a medical operation, tracking who assigned it and when.
    /// </summary>
    public class MedicalOperationClinicBranchLog
    {
        /// <summary>
        /// One row per assignment of a branch to an operation.
        /// </summary>
        public int MedicalOperationClinicBranchLogId { get; set; }

        public int MedicalOperationId { get; set; }
        public int ClinicBranchId { get; set; }

        /// <summary>Sequential ordering code within the operation</summary>
        public int Code { get; set; }

        public int ClinicId { get; set; }
        /// <summary>
        /// Audit fields are declared here directly because this class derives from no base table.
        /// </summary>
        public UserTypeEnum CreatedByType { get; set; }
        public string CreatedId { get; set; }
        public DateTime CreatedDate { get; set; }

        public virtual Clinic Clinic { get; set; }
        public virtual MedicalOperation MedicalOperation { get; set; }
        public virtual ClinicBranch ClinicBranch { get; set; }
    }
}
