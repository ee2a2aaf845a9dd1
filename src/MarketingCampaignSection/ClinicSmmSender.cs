/*
 * Stores one clinic sending account as a row keyed by ClinicSmmSenderId, holding its name,
 * instance identifier and access token.
 */
using QuaviRex.Interface;
using System.ComponentModel.DataAnnotations;

namespace QuaviRex.MarketingCampaignSection
{
    public class ClinicSmmSender : BasicClinicUserTable, IUserOperationInterface, IUserCreatedInterface, IClinicInterface
    {
        [Key]
        public int ClinicSmmSenderId { get; set; }
        public string Name { get; set; }
        public string InstanceId { get; set; }
        public string AccessToken { get; set; }
        /// <summary>
        /// Starts true, so a new sender is active until it is cleared.
        /// </summary>
        public bool IsActive { get; set; } = true;
    }
}
