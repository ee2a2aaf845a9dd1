/*
 * Base entity holding a code, a clinic id with its Clinic navigation, and audit fields recording
 * who created and last modified a row, what kind of user each was, and when.
 */
using System.ComponentModel.DataAnnotations;
using HealthyPlusCore.Enums;
using QuaviRex.ClinicSection;
using QuaviRex.ClinicUserSection;

namespace QuaviRex;

public class BaseMultiUserTable
{
    public int Code { get; set; }
    public int ClinicId { get; set; }

    /// <summary>
    /// EnumDataType validation accepts only values defined in UserTypeEnum.
    /// </summary>
    [EnumDataType(typeof(UserTypeEnum))]
    public UserTypeEnum CreatedByType { get; set; }
    public string CreatedId { get; set; }
    
    public DateTime CreatedDate { get; set; }
    [EnumDataType(typeof(UserTypeEnum))]
    public UserTypeEnum? ModifiedByType { get; set; }
    public string? ModifiedId { get; set; }
    
    public DateTime? ModifiedDate { get; set; }
    
    public virtual Clinic Clinic { get; set; }

    public BaseMultiUserTable()
    {
        
    }
}
