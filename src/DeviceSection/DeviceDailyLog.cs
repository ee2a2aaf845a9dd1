/*
 * Records one day's meter log for a device, with opening and closing readings, entry times and
 * notes, pulse counts with a variance, a status, an optional resolution and attached files. It
 * shares its base type and interfaces with other clinic user tables.
 */
using HealthyPlusCore.Enums.Table;
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.DeviceSection
{
    public class DeviceDailyLog : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        public int DeviceDailyLogId { get; set; }
        public int DeviceId { get; set; }
        public DateTime LogDate { get; set; }  
        /// <summary>
        /// Readings and their entry times are nullable, so either side of the day can be missing.
        /// </summary>
        public long? OpeningReading { get; set; }
        public DateTime? OpeningEnteredAt { get; set; }
        public bool OpeningIsLate { get; set; }
        public bool OpeningIsInferred { get; set; }
        public string? OpeningNotes { get; set; }
        public long? ClosingReading { get; set; }
        public DateTime? ClosingEnteredAt { get; set; }
        public string? ClosingNotes { get; set; }
        /// <summary>
        /// Pulse counts and variance are nullable, while VarianceTypeId and StatusId are
        /// non-nullable enums that default to their zero value.
        /// </summary>
        public int? ActualPulses { get; set; }
        public int? RegisteredPulses { get; set; }
        public int? Variance { get; set; }
        public DeviceDailyLogVarianceTypeEnum VarianceTypeId { get; set; }
        public DeviceDailyLogStatusEnum StatusId { get; set; }
        public DeviceDailyLogResolutionReasonEnum? ResolutionReasonId { get; set; }
        public string? ResolutionNotes { get; set; }
        public string? ResolvedById { get; set; }
        public DateTime? ResolvedAt { get; set; }
        public bool AcceptedWithoutPhoto { get; set; }
        public virtual Device Device { get; set; } = null!;
        public virtual ICollection<DeviceDailyLogAttachment> Attachments { get; set; } = new List<DeviceDailyLogAttachment>();
    }
}
