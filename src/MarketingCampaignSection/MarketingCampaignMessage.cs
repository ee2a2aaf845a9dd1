/*
 * Represents one scheduled message to one patient within a campaign, tying the campaign, the
 * patient and the sender account together through three foreign keys. It keeps its own scheduled
 * and sent times, status and last error for that single recipient.
 */
using HealthyPlusCore.Enums.Table;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using QuaviRex.Interface;
using QuaviRex.PatientSection;

namespace QuaviRex.MarketingCampaignSection
{
    public class MarketingCampaignMessage : BasicClinicUserTable, IClinicInterface
    {
        [Key]
        public int MarketingCampaignMessageId { get; set; }
        public int MarketingCampaignId { get; set; }
        public int PatientId { get; set; }
        /// <summary>
        /// Name and number are held on this row, so reading them does not require the Patient
        /// navigation to be loaded.
        /// </summary>
        public string PatientName { get; set; }
        public string Mobile { get; set; }
        public int ClinicSmmSenderId { get; set; }
        /// <summary>
        /// Not nullable, so every row carries a scheduled time; SentAtUtc stays null until it is
        /// set.
        /// </summary>
        public DateTime ScheduledSendAtUtc { get; set; }
        public DateTime? SentAtUtc { get; set; }
        public MarketingCampaignMessageStatusEnum Status { get; set; } = MarketingCampaignMessageStatusEnum.Pending;
        public string LastError { get; set; }

        [ForeignKey("MarketingCampaignId")]
        public virtual MarketingCampaign MarketingCampaign { get; set; }
        [ForeignKey("PatientId")]
        public virtual Patient Patient { get; set; }
        [ForeignKey("ClinicSmmSenderId")]
        public virtual ClinicSmmSender ClinicSmmSender { get; set; }
    }
}
