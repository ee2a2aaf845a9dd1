/*
 * Stores one file attached to a daily device log, tagged through ReadingTypeId with the reading it
 * belongs to, along with optional storage provider, primary and backup paths, name and size.
 */
using HealthyPlusCore.Enums;
using HealthyPlusCore.Enums.Table;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.DeviceSection
{
    public class DeviceDailyLogAttachment : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int DeviceDailyLogAttachmentId { get; set; }
        public int DeviceDailyLogId { get; set; }
        public DeviceDailyLogReadingTypeEnum ReadingTypeId { get; set; }
        /// <summary>
        /// Every storage field is nullable, so a row may carry no file details.
        /// </summary>
        public FileStorageProviderEnum? FileStorageProviderId { get; set; }
        public string? Path { get; set; }
        public string? BackupPath { get; set; }
        public string? Name { get; set; }
        public long? FileSize { get; set; }

        public virtual DeviceDailyLog DeviceDailyLog { get; set; } = null!;
    }
}
