using HealthyPlusCore.Enums;
using QuaviRex.ClinicSection;

namespace QuaviRex.MessageSection
{
    /// <summary>
    /// Ties a live hub connection to a device, clinic and user; Issuer records what kind of user
    /// opened it.
    /// </summary>
    public class HubConnection
    {
        public int HubConnectionId { get; set; }
        public string ConnectionId { get; set; }
        public string DeviceId { get; set; }
        public int ClinicId { get; set; }
        public string UserId { get; set; }
        public IssuerTypeEnum Issuer { get; set; }
        public virtual Clinic Clinic { get; set; }
    }
}
