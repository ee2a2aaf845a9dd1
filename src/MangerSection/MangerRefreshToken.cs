/*
 * Stores one refresh token per row for a manager, with issue and expiry times and a GUID string
 * key created in the constructor.
 */
using Microsoft.AspNetCore.Identity;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviRex.MangerSection
{
    public class MangerRefreshToken
    {
        public MangerRefreshToken()
        {
            Id = Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Id, Token and MangerId are capped at 450 characters, the same length ASP.NET Core
        /// Identity uses for its string keys.
        /// </summary>
        [Key]
        [StringLength(450)]
        public string Id { get; set; }
        public DateTime IssuedUtc { get; set; }
        public DateTime ExpiresUtc { get; set; }
        [Required]
        [StringLength(450)]
        public string Token { get; set; }
        [Required]
        [StringLength(450)]
        public string MangerId { get; set; }
        [ForeignKey("MangerId")]
        public virtual Manger Manger { get; set; }
    }
}
