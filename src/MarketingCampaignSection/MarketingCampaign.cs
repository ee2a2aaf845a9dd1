/*
 * Describes one campaign: its message text, audience type and filter JSON, pacing bounds, status,
 * recipient count, and launch and completion times. Its three collections reach the chosen
 * senders, the per-recipient messages and the log entries, each of which points back here through
 * MarketingCampaignId.
 */
using HealthyPlusCore.Enums.Table;
using QuaviRex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuaviRex.MarketingCampaignSection
{
    public class MarketingCampaign : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        [Key]
        public int MarketingCampaignId { get; set; }
        public string Title { get; set; }
        public string MessageBody { get; set; }
        public MarketingCampaignAudienceTypeEnum AudienceType { get; set; }
        public string AudienceFilterJson { get; set; }
        /// <summary>
        /// Both bounds default to 45, so a campaign created without setting them has
        /// DelayMinSeconds equal to DelayMaxSeconds, 45 and 45.
        /// </summary>
        public int DelayMinSeconds { get; set; } = 45;
        public int DelayMaxSeconds { get; set; } = 45;
        public MarketingCampaignStatusEnum Status { get; set; } = MarketingCampaignStatusEnum.Pending;
        public int TotalRecipients { get; set; }
        /// <summary>
        /// Both time stamps are nullable and hold no value until something assigns them.
        /// </summary>
        public DateTime? LaunchedAtUtc { get; set; }
        public DateTime? CompletedAtUtc { get; set; }

        /// <summary>
        /// Initialised to empty lists, so children can be added to a new campaign without a null
        /// check.
        /// </summary>
        public virtual ICollection<MarketingCampaignSender> MarketingCampaignSender { get; set; } = new List<MarketingCampaignSender>();
        public virtual ICollection<MarketingCampaignMessage> MarketingCampaignMessage { get; set; } = new List<MarketingCampaignMessage>();
        public virtual ICollection<MarketingCampaignLog> MarketingCampaignLog { get; set; } = new List<MarketingCampaignLog>();
    }
}
