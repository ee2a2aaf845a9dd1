/*
 * Stores a patient's refresh token with its issue and expiry times; it has no base class and no
 * navigations.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel.DataAnnotations;

namespace QuaviRex.PatientSection;

public class PatientRefreshToken
{
    /// <summary>
    /// Gives each new instance a fresh GUID string as its key, so Id exists before saving.
    /// </summary>
    public PatientRefreshToken()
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
    /// A string of up to 450 characters, not the int PatientId used by the other patient entities.
    /// </summary>
    [StringLength(450)]
    public string PatientId { get; set; }
}
