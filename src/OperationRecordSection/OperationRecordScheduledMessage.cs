/*
 * One message queued for a patient after an operation record, with its own mobile number, body,
 * post type and due time. New rows start as Pending. SentAtUtc and LastError stay null until
 * something sets them.
 */
using HealthyPlusCore.Enums;
using QuaviRex.Interface;
using QuaviRex.PatientSection;

namespace QuaviRex.OperationRecordSection
{
    /// <summary>
    /// رسالة مجدولة بعد تسجيل العملية (مثلاً POST أو رسالة متابعة).
    /// </summary>
    public class OperationRecordScheduledMessage : BasicClinicUserBranchTable, IClinicInterface
    {
        public int OperationRecordScheduledMessageId { get; set; }
        public int OperationRecordId { get; set; }
        public int PatientId { get; set; }
        /// <summary>
        /// Mobile and MessageBody are stored on the row itself. The message therefore keeps the
        /// values it was scheduled with, even if the patient's details change later.
        /// </summary>
        public string Mobile { get; set; }
        public string MessageBody { get; set; }
        public HealthyPlusPostTypeEnum PostType { get; set; }
        public DateTime ScheduledSendAtUtc { get; set; }
        public OperationRecordScheduledMessageStatusEnum Status { get; set; } = OperationRecordScheduledMessageStatusEnum.Pending;
        public DateTime? SentAtUtc { get; set; }
        public string? LastError { get; set; }

        public virtual OperationRecord OperationRecord { get; set; }
        public virtual Patient Patient { get; set; }
    }
}
