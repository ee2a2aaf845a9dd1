/*
 * Stores one banner entry for a clinic: image address, title and subtitle, an action route and
 * link, a display order, and an active flag.
 */
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations;

namespace QuaviRex.MarketingCampaignSection
{
    public class PatientAppBanner : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        [Key]
        public int PatientAppBannerId { get; set; }
        public string BannerUrl { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string ActionRoute { get; set; }
        public string ActionLink { get; set; }
        public int DisplayOrder { get; set; }
        /// <summary>
        /// Starts true, so a new banner is active until it is cleared.
        /// </summary>
        public bool IsActive { get; set; } = true;
    }
}
