using System.ComponentModel.DataAnnotations;

namespace QuaviRex.MedicalStaffSection
{
    public class DoctorRefreshToken
    {
        /// <summary>
        /// The id is generated at construction, so it exists before the row is saved. The token is
        /// required and is capped at 450 characters.
        /// </summary>
        public DoctorRefreshToken()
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
        /// Stored as a string, unlike the integer Doctor.DoctorId.
        /// </summary>
        [StringLength(450)]
        public string DoctorId { get; set; }
    }
}
