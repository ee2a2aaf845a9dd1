/*
 * Describes one stored patient file: where it sits (provider, path, backup path), its name and
 * size, and the patient it belongs to, with optional links to an operation record or a medical
 * operation. PatientFileWorkerToken keeps a key and secret pair for a clinic and lists the files
 * tied to it.
 */
using HealthyPlusCore.Enums;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;
using QuaviRex.Interface;
using QuaviRex.MedicalOperationSection;
using QuaviRex.OperationRecordSection;
using System.ComponentModel.DataAnnotations.Schema;
namespace QuaviRex.PatientSection
{
    public class PatientFile : BaseMultiUserTable, IClinicInterface, IUserOperationInterface, IUserCreatedInterface
    {
        public int PatientFileId { get; set; }
        public int PatientId { get; set; }
        /// <summary>
        /// Provider, Path and BackupPath are all nullable, so a row can exist before its file has
        /// been placed anywhere.
        /// </summary>
        public FileStorageProviderEnum? FileStorageProviderId { get; set; }
        public string? Path { get; set; }
        public string? BackupPath { get; set; }
        public string Name { get; set; }
        public int? OperationRecordId { get; set; }
        public int? MedicalOperationId { get; set; }
        /// <summary>
        /// Nullable long, left null when the size was not recorded.
        /// </summary>
        public long? FileSize { get; set; }
        public virtual Patient Patient { get; set; }
        public virtual PatientFileWorkerToken PatientFileWorkerToken { get; set; }
        public virtual OperationRecord? OperationRecord { get; set; }
        public virtual MedicalOperation? MedicalOperation { get; set; }
    }

    public class PatientFileWorkerToken : BasicMangerTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int PatientFileWorkerTokenId { get; set; }
        public string Name { get; set; }
        public Guid Key { get; set; }//username
        public Guid Secret { get; set; }
        public int Code { get; set; }
        public int ClinicId { get; set; }
        public string? ClinicUserId { get; set; }
        /// <summary>
        /// IsDeleted and DeletedDate mark a token as removed while its row, and the files that
        /// point at it, remain.
        /// </summary>
        public DateTime? DeletedDate { get; set; }
        public bool IsDeleted { get; set; }
        public virtual Clinic Clinic { get; set; }
        public virtual ClinicUser ClinicUser { get; set; }
        public virtual ICollection<PatientFile> PatientFile { get; set; } = new List<PatientFile>();
    }

}
