using QuaviRex.ClinicSection;
using QuaviRex.MedicalOperationSection.CosmeticSection.Lookup;
using QuaviRex.MedicalOperationSection.PrescriptionSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.MedicineSection;
using Microsoft.AspNetCore.Identity;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MedicalStaffSection
{
    /// <summary>
    /// Identity account for a doctor. The id is a new GUID string set at construction, so it is
    /// known before the row is saved.
    /// </summary>
    public class DoctorUser : IdentityUser
    {
        public DoctorUser()
        {
            Id = Guid.NewGuid().ToString();
        }
        public int DoctorId { get; set; }
        /// <summary>
        /// Stored as a SQL date, so any time part of RegisterDate is dropped.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime RegisterDate { get; set; }
        /// <summary>
        /// IsDeleted with DeletedDate marks the account as deleted while the row stays.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }
        public int ClinicId { get; set; }
        public string? Photo { get; set; }
        public string? CreatedId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string? ModifiedId { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool EnableDoctorToShowPatientNumber { get; set; }
        public virtual Doctor Doctor { get; set; }
        public virtual Clinic Clinic { get; set; }
        /// <summary>
        /// Audit links point to ClinicUser, not DoctorUser, so the creator or modifier id must be a
        /// clinic user's id.
        /// </summary>
        [ForeignKey("CreatedId")]
        public virtual ClinicUser Created { get; set; }
        [ForeignKey("ModifiedId")]
        public virtual ClinicUser Modified { get; set; }
        /// <summary>
        /// Each type appears in a pair of collections because it references DoctorUser twice. The
        /// suffix-1 collection matches the second foreign key, so keep the pairs aligned with those
        /// keys.
        /// </summary>
        public virtual ICollection<MP_CosmeticProcedureType> MP_CosmeticProcedureType { get; set; } = new List<MP_CosmeticProcedureType>();
        public virtual ICollection<MP_CosmeticProcedureType> MP_CosmeticProcedureType1 { get; set; } = new List<MP_CosmeticProcedureType>();
        public virtual ICollection<MP_CosmeticProcedureClassification> MP_CosmeticProcedureClassification { get; set; } = new List<MP_CosmeticProcedureClassification>();
        public virtual ICollection<MP_CosmeticProcedureClassification> MP_CosmeticProcedureClassification1 { get; set; } = new List<MP_CosmeticProcedureClassification>();
        public virtual ICollection<Prescription> Prescription { get; set; } = new List<Prescription>();
        public virtual ICollection<Prescription> Prescription1 { get; set; } = new List<Prescription>();
        public virtual ICollection<PrescriptionItem> PrescriptionItem { get; set; } = new List<PrescriptionItem>();
        public virtual ICollection<PrescriptionItem> PrescriptionItem1 { get; set; } = new List<PrescriptionItem>();
        public virtual ICollection<MedicineDose> MedicineDose { get; set; } = new List<MedicineDose>();
        public virtual ICollection<MedicineDose> MedicineDose1 { get; set; } = new List<MedicineDose>();
    }
}
