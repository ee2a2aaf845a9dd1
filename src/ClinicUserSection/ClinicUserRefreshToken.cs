/*
 * Persists a refresh token issued to a clinic user, with issue and expiry times kept in UTC.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.ClinicUserSection
{
    public class ClinicUserRefreshToken
    {
        /// <summary>
        /// Each new instance gets a fresh GUID string as its key, so Id needs no assignment before
        /// saving.
        /// </summary>
        public ClinicUserRefreshToken()
        {
            Id = Guid.NewGuid().ToString();
        }

        [Key]
        [StringLength(450)]
        public string Id { get; set; }

        public DateTime IssuedUtc { get; set; }

        public DateTime ExpiresUtc { get; set; }

        [Required]
        [StringLength(450)]
        public string Token { get; set; }

        /// <summary>
        /// The length matches the key limit, so it can hold the user's string id.
        /// </summary>
        [StringLength(450)]
        public string ClinicUserId { get; set; }

        [ForeignKey("ClinicUserId")]
        public virtual ClinicUser ClinicUser { get; set; }
    }
}
