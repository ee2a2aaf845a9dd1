/*
 * Flat record of one IP address with its city, country code, location, organization, time zone and
 * region. It has no links to other entities.
 */
namespace QuaviRex.TuningSection;

public class IPInfo
{
    public int IPInfoId { get; set; }
    public string? IP { get; set; }
    public string? City { get; set; }
    public string? CountryCode { get; set; }
    public string? Location { get; set; }
    public string? Organization { get; set; }
    public string? Timezone { get; set; }
    public string? Region { get; set; }
}
