using System.Reflection;

// The Core types that the model imports. Members are the ones the code names, with the integer
// values that the migrations' seeds, raw SQL, check constraints and defaults store; an enum whose
// values nothing in this repository names has no members, and its columns keep plain integers.
namespace HealthyPlusCore.Enums
{
    /// <summary>
    /// The four user tables that can create a row; the check constraints allow 1 to 4, and rows
    /// created through a ClinicUsers key are stamped 2.
    /// </summary>
    public enum UserTypeEnum
    {
        Manger = 1,
        ClinicUser = 2,
        DoctorUser = 3,
        PatientUser = 4
    }

    /// <summary>
    /// One ClinicConfigs row of each type per clinic; the numbers are the ones the JSON migration
    /// writes.
    /// </summary>
    public enum ClinicConfigTypeEnum
    {
        General = 1,
        ThirdParty = 2,
        Patient = 3,
        OperationRecordFeedback = 4,
        Booking = 5,
        Doctor = 6,
        OperationRecord = 7,
        StockTransaction = 8
    }

    public enum ClinicUserConfigTypeEnum { }

    public enum CalculationMethodDoctorRatioEnum { }

    public enum FileStorageProviderEnum { }

    public enum GenderEnum { }

    public enum HealthyPlusPostTypeEnum { }

    public enum OperationRecordScheduledMessageStatusEnum
    {
        Pending = 1
    }

    public enum IssuerTypeEnum { }

    /// <summary>
    /// Existing transfers were stamped as internal (1) when the column was added.
    /// </summary>
    public enum TransferTypeEnum
    {
        Internal = 1
    }

    /// <summary>
    /// New transfers default to 1; existing, already confirmed transfers were stamped 2.
    /// </summary>
    public enum TransferStatusEnum
    {
        Initiated = 1,
        Confirmed = 2
    }

    /// <summary>
    /// Each member's string value is the id of its seeded Role row, so it must never change.
    /// </summary>
    public enum RoleEnum
    {
        [StringValue("Manger")]
        Manger,
        [StringValue("FullAccess")]
        FullAccess
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }

    public static class EnumExtensions
    {
        /// <summary>
        /// Returns the member's StringValue attribute, or its name when it has none.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            var name = value.ToString();
            var field = value.GetType().GetField(name);
            return field?.GetCustomAttribute<StringValueAttribute>()?.Value ?? name;
        }
    }
}

namespace HealthyPlusCore.Enums.Table
{
    public enum AutoCorrectPatientIdByEnum { }

    public enum SetOperationRecordByEnum { }

    public enum ManagementReportLogStatusEnum { }

    public enum ManagementReportTypeEnum { }

    public enum ClinicMoneyTransactionTypeEnum { }

    public enum MedicalSpecialityEnum { }

    public enum MedicalOperationTypeEnum { }

    public enum DeviceTypeEnum { }

    public enum DeviceDailyLogVarianceTypeEnum { }

    public enum DeviceDailyLogStatusEnum { }

    public enum DeviceDailyLogResolutionReasonEnum { }

    public enum DeviceDailyLogReadingTypeEnum { }

    public enum LoyaltyPointTransactionTypeEnum { }

    public enum MarketingCampaignAudienceTypeEnum { }

    /// <summary>
    /// The Status column defaults to 1.
    /// </summary>
    public enum MarketingCampaignStatusEnum
    {
        Pending = 1
    }

    /// <summary>
    /// The Status column defaults to 1.
    /// </summary>
    public enum MarketingCampaignMessageStatusEnum
    {
        Pending = 1
    }

    public enum MarketingCampaignLogActionEnum { }

    public enum PatientBundleStatusEnum { }

    /// <summary>
    /// The part types that the migrations and bootstraps grant permissions on, named by them.
    /// </summary>
    public enum PartTypeEnum
    {
        Supplier = 31,
        PatientBundle = 40,
        ReturnedOperationRecordReceipt = 94,
        ReturnedPatientBundle = 95,
        SalesBillRecordReport = 96,
        Company = 98,
        DeviceDailyLog = 99,
        MarketingCampaign = 100,
        ProfitLossReport = 101,
        PatientNote = 104,
        ReceptionNote = 111,
        Staff = 112,
        ClinicBank = 113,
        SupplierBankCheck = 114
    }

    /// <summary>
    /// The permission types that the migrations and bootstraps grant, named by them.
    /// </summary>
    public enum PermissionTypeEnum
    {
        Insert = 1,
        Edit = 2,
        Delete = 3,
        Search = 4,
        GetAll = 6,
        GetById = 12,
        ExportExcel = 16,
        ScheduleOperationFollowUp = 45,
        EditTodayOnly = 48
    }
}
