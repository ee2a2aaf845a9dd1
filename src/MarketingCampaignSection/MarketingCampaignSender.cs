/*
 * Links a campaign to one ClinicSmmSender with one row per pair, so a campaign that uses two
 * senders has two rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MarketingCampaignSection
{
    public class MarketingCampaignSender
    {
        [Key]
        public int MarketingCampaignSenderId { get; set; }
        public int MarketingCampaignId { get; set; }
        public int ClinicSmmSenderId { get; set; }

        [ForeignKey("MarketingCampaignId")]
        public virtual MarketingCampaign MarketingCampaign { get; set; }
        [ForeignKey("ClinicSmmSenderId")]
        public virtual ClinicSmmSender ClinicSmmSender { get; set; }
    }
}
