using QuaviRex.Interface;
using QuaviRex.OperationSection;

namespace QuaviRex.OperationRecordSection
{
    /// <summary>
    /// Template رسالة متابعة بعد العملية.
    /// يحدد العملية، بعد كم يوم يُرسل، ونص الرسالة (POST).
    /// </summary>
    public class OperationFollowUpMessageTemplate : BasicClinicUserTable, IClinicInterface
    {
        /// <summary>
        /// A template applies to a specific operation or to a whole category, since both keys are
        /// nullable.
        /// </summary>
        public int OperationFollowUpMessageTemplateId { get; set; }
        public int? OperationId { get; set; }
        public int? OperationCategoryId { get; set; }
        /// <summary>
        /// DaysAfter is the number of days after the operation that the message is sent. For
        /// example, 7 sends it a week later.
        /// </summary>
        public int DaysAfter { get; set; }
        public string MessageBody { get; set; }
        public string? Name { get; set; }
        public bool IsActive { get; set; } = true;

        public virtual Operation? Operation { get; set; }
        public virtual OperationCategory? OperationCategory { get; set; }
    }
}
