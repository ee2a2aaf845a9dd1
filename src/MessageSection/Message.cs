using QuaviRex.ClinicSection;

namespace QuaviRex.MessageSection
{
    /// <summary>
    /// FromUserId and ToUserId may be null. IsDeleted with DeletedDate marks a message as deleted
    /// while the row itself stays.
    /// </summary>
    public class Message
    {
        public int MessageId { get; set; }
        public int ClinicId { get; set; }
        public DateTime MessageDate { get; set; }
        public string? FromUserId { get; set; }
        public string? ToUserId { get; set; }
        public string MessageContent { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? DeletedDate { get; set; }
        public virtual Clinic Clinic { get; set; }
    }
}
