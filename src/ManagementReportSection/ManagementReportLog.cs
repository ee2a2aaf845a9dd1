using QuaviRex.ClinicSection;
using HealthyPlusCore.Enums.Table;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.ManagementReportSection
{
    /// <summary>
    /// سجل إرسال تقارير الإدارة (يومي / أسبوعي / شهري) لجوال المدير.
    /// </summary>
    public class ManagementReportLog
    {
        [Key]
        public int ManagementReportLogId { get; set; }

        /// <summary>
        /// Each log row belongs to one clinic and records one send attempt for one report type and
        /// period.
        /// </summary>
        public int ClinicId { get; set; }

        public ManagementReportTypeEnum ReportType { get; set; }

        /// <summary>
        /// التاريخ المرجعي للتقرير (اليوم أو بداية الأسبوع أو بداية الشهر).
        /// </summary>
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// Named as UTC, whereas ReportDate is the start of the reporting period.
        /// </summary>
        public DateTime SentAtUtc { get; set; }

        public ManagementReportLogStatusEnum Status { get; set; }

        /// <summary>
        /// إجمالي الحجوزات في الفترة (قبل تجاهل غير المسموح).
        /// </summary>
        public int BookingCount { get; set; }

        /// <summary>
        /// عدد الرسائل المرسلة بنجاح إلى مديرين.
        /// </summary>
        public int SentCount { get; set; }

        /// <summary>
        /// Together with SentCount this gives the result of each message sent for the run;
        /// LastError keeps only the latest failure text.
        /// </summary>
        public int FailedCount { get; set; }

        public string LastError { get; set; }

        [ForeignKey("ClinicId")]
        public virtual Clinic Clinic { get; set; }
    }
}
