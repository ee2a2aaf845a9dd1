/*
 * Logs doctor assignments to medical operations, stamping each row with its clinic, creator type,
 * creator id and creation time. It has only created-by fields and no modified ones.
 */
using QuaviRex.MedicalStaffSection;
using System;
using HealthyPlusCore.Enums;
using QuaviRex.Interface;
using QuaviRex.MedicalOperationSection;
using QuaviRex.ClinicSection;

namespace QuaviRex.MedicalOperationSection
{
    /// <summary>
    /// Keeps log-table for all doctors assigned to a Medical Operation
    /// </summary>
    public class MedicalOperationDoctorLog : IClinicInterface, IUserCreatedInterface
    {
        public int MedicalOperationDoctorLogId { get; set; }
        public int MedicalOperationId { get; set; }
        /// <summary>
        /// Several rows may share one MedicalOperationId, one per doctor entry, because the key is
        /// the log id alone.
        /// </summary>
        public int DoctorId { get; set; }
        public int Code { get; set; }
        public int ClinicId { get; set; }

        public UserTypeEnum CreatedByType { get; set; }
        public string CreatedId { get; set; }
        public DateTime CreatedDate { get; set; }


        public virtual Clinic Clinic { get; set; }
        public virtual MedicalOperation MedicalOperation { get; set; }
        public virtual Doctor Doctor { get; set; }
    }
}
