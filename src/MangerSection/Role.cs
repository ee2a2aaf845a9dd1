/*
 * Extends the Identity role with an extra NameAr field, gives each new role a GUID string Id in
 * its constructor, and lists the MangerRole rows that grant the role.
 */
using Microsoft.AspNetCore.Identity;
using System;
using System.Collections.Generic;

namespace QuaviRex.MangerSection
{
    public class Role : IdentityRole<string>
    {
        public Role() {
            Id = Guid.NewGuid().ToString();
        }
        public string NameAr { get; set; }
        public virtual ICollection<MangerRole> MangerRole { get; set; } = new List<MangerRole>();

    }
}
