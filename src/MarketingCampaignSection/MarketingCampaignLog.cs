/*
 * Records one action on a campaign, with notes, the creator's identifier and the time, linked to
 * its campaign through MarketingCampaignId.
 */
using HealthyPlusCore.Enums.Table;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MarketingCampaignSection
{
    public class MarketingCampaignLog
    {
        [Key]
        public int MarketingCampaignLogId { get; set; }
        public int MarketingCampaignId { get; set; }
        /// <summary>
        /// This type has no base class, so ClinicId and the creation fields are declared here
        /// directly.
        /// </summary>
        public int ClinicId { get; set; }
        public MarketingCampaignLogActionEnum Action { get; set; }
        public string Notes { get; set; }
        public string CreatedId { get; set; }
        public DateTime CreatedDate { get; set; }

        [ForeignKey("MarketingCampaignId")]
        public virtual MarketingCampaign MarketingCampaign { get; set; }
    }
}
