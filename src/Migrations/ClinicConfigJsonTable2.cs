/*
 * Copies each row of the ClinicConfigurations table into eight rows of ClinicConfigs, one per
 * config type, turning its flat columns into a JSON document per type. Up passes a single SQL
 * Server statement to MigrationBuilder.Sql, so all eight SELECTs, joined by UNION ALL, feed one
 * INSERT when the migration is applied. Each SELECT sets its TypeId as a literal and gives the row
 * a Code made from a per-clinic row number plus that SELECT's own offset, from 0 for Booking up to
 * 7 for ThirdParty.
 */
using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250111144938_ClinicConfigJsonTable2")]
    public partial class ClinicConfigJsonTable2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each JSON object is built by string concatenation, so these value rules decide what
            // it holds: flags become true only when the column equals 1, so 0 or NULL give false;
            // numeric fields fall back to 0; free-text fields pass through STRING_ESCAPE with
            // 'json' before being quoted; the "by", date and statistics-type fields are cast to
            // NVARCHAR and quoted as strings, or empty strings when NULL. confirmMessageBy becomes
            // JSON null when its column is NULL or 0, and showPreviousWhileBooking is always
            // false. Example: a clinic with one source row gets Codes Booking 1, Doctor 2, General
            // 3 and so on, up to ThirdParty 8.
            var sql = @"
INSERT INTO ClinicConfigs (ClinicId, Code, CreatedDate, CreatedId, Json, TypeId)
-- Insert BookingConfig
SELECT 
    ClinicId,
    ROW_NUMBER() OVER (PARTITION BY ClinicId ORDER BY ClinicConfigurationId) AS Code,
    GETUTCDATE() AS CreatedDate,
    CreatedId,
    JSON_QUERY(
        '{
		    ""confirmMessageBy"": ' + 
                CASE 
                    WHEN ISNULL(BookingConfirmMessageBy, 0) = 0 THEN 'null'
                    ELSE CAST(BookingConfirmMessageBy AS NVARCHAR)
                END + ',
            ""confirmMessage"": ""' + STRING_ESCAPE(ISNULL(BookingConfirmMessage, ''), 'json') + '"",
            ""endHour"": ' + CAST(ISNULL(BookingEndHour, 0) AS NVARCHAR) + ',
            ""startHour"": ' + CAST(ISNULL(BookingStartHour, 0) AS NVARCHAR) + ',
            ""period"": ' + CAST(ISNULL(BookingPeriod, 0) AS NVARCHAR) + ',
            ""enableAutoCorrectPatientId"": ' + IIF(EnableAutoCorrectPatientId = 1, 'true', 'false') + ',
            ""enableConfirmMessage"": ' + IIF(EnableBookingConfirmMessage = 1, 'true', 'false') + ',
            ""showPreviousWhileBooking"": false
        }'
    ) AS Json,
    5 AS TypeId -- ClinicConfigTypeEnum.Booking
FROM ClinicConfigurations

UNION ALL
-- Insert DoctorConfig
SELECT 
    ClinicId,
    ROW_NUMBER() OVER (PARTITION BY ClinicId ORDER BY ClinicConfigurationId) + 1 AS Code,
    GETUTCDATE() AS CreatedDate,
    CreatedId,
    JSON_QUERY(
        '{
            ""enableLogin"": ' + IIF(EnableDoctorLogin = 1, 'true', 'false') + ',
            ""showPatientNumber"": ' + IIF(EnableDoctorToShowPatientNumber = 1, 'true', 'false') + '
        }'
    ) AS Json,
    6 AS TypeId -- ClinicConfigTypeEnum.Doctor
FROM ClinicConfigurations

UNION ALL
-- Insert GeneralConfig
SELECT 
    ClinicId,
    ROW_NUMBER() OVER (PARTITION BY ClinicId ORDER BY ClinicConfigurationId) + 2 AS Code,
    GETUTCDATE() AS CreatedDate,
    CreatedId,
    JSON_QUERY(
        '{
            ""enableChat"": ' + IIF(EnableChat = 1, 'true', 'false') + ',
            ""enablePhoneNumberValdation"": ' + IIF(EnablePhoneNumberValdation = 1, 'true', 'false') + ',
            ""payVisa"": ' + IIF(PayVisa = 1, 'true', 'false') + ',
            ""searchByTime"": ' + IIF(SearchByTime = 1, 'true', 'false') + '
        }'
    ) AS Json,
    1 AS TypeId -- ClinicConfigTypeEnum.General
FROM ClinicConfigurations

UNION ALL
-- Insert OperationRecordConfig
SELECT 
    ClinicId,
    ROW_NUMBER() OVER (PARTITION BY ClinicId ORDER BY ClinicConfigurationId) + 3 AS Code,
    GETUTCDATE() AS CreatedDate,
    CreatedId,
    JSON_QUERY(
        '{
            ""enableBookCustomPackage"": ' + IIF(EnableBookCustomPackage = 1, 'true', 'false') + ',
            ""showBundle"": ' + IIF(ShowBundle = 1, 'true', 'false') + ',
            ""showNumberProcedures"": ' + IIF(ShowNumberProcedures = 1, 'true', 'false') + ',
            ""showPackage"": ' + IIF(ShowPackage = 1, 'true', 'false') + '
        }'
    ) AS Json,
    7 AS TypeId -- ClinicConfigTypeEnum.OperationRecord
FROM ClinicConfigurations

UNION ALL
-- Insert OperationRecordFeedbackConfig
SELECT 
    ClinicId,
    ROW_NUMBER() OVER (PARTITION BY ClinicId ORDER BY ClinicConfigurationId) + 4 AS Code,
    GETUTCDATE() AS CreatedDate,
    CreatedId,
    JSON_QUERY(
        '{
            ""enable"": ' + IIF(FeedBackAfterOperationRecord = 1, 'true', 'false') + ',
            ""message"": ""' + STRING_ESCAPE(ISNULL(FeedBackMessage, ''), 'json') + '"",
            ""intervalByDay"": ' + CAST(ISNULL(FeedBackMessagesIntervalByDay, 0) AS NVARCHAR) + ',
            ""by"": ""' + ISNULL(CAST(FeedbackOperationRecordBy AS NVARCHAR), '') + '""
        }'
    ) AS Json,
    4 AS TypeId -- ClinicConfigTypeEnum.OperationRecordFeedback
FROM ClinicConfigurations

-- Insert PatientConfig
UNION ALL
SELECT 
    ClinicId,
    ROW_NUMBER() OVER (PARTITION BY ClinicId ORDER BY ClinicConfigurationId) + 5 AS Code,
    GETUTCDATE() AS CreatedDate,
    CreatedId,
    JSON_QUERY(
        '{
            ""enableEditCode"": ' + IIF(EnableEditPatientCode = 1, 'true', 'false') + ',
            ""enableLogin"": ' + IIF(EnablePatientLogin = 1, 'true', 'false') + ',
            ""registerMessage"": ""' + STRING_ESCAPE(ISNULL(PatientRegisterMessage, ''), 'json') + '"",
            ""registerMessageBy"": ""' + ISNULL(CAST(PatientRegisterMessageBy AS NVARCHAR), '') + '""
        }'
    ) AS Json,
    3 AS TypeId -- ClinicConfigTypeEnum.Patient
FROM ClinicConfigurations

-- Insert StockTransactionConfig
UNION ALL
SELECT 
    ClinicId,
    ROW_NUMBER() OVER (PARTITION BY ClinicId ORDER BY ClinicConfigurationId) + 6 AS Code,
    GETUTCDATE() AS CreatedDate,
    CreatedId,
    JSON_QUERY(
        '{
            ""automaticInventorySettlementDate"": ""' + ISNULL(CAST(AutomaticInventorySettlementDate AS NVARCHAR), '') + '"",
            ""purchaseItemPriceStatisticsType"": ""' + ISNULL(CAST(PurchaseItemPriceStatisticsType AS NVARCHAR), '') + '""
        }'
    ) AS Json,
    8 AS TypeId -- ClinicConfigTypeEnum.StockTransaction
FROM ClinicConfigurations
UNION ALL
-- Insert ThirdPartyConfig
SELECT 
    ClinicId,
    ROW_NUMBER() OVER (PARTITION BY ClinicId ORDER BY ClinicConfigurationId) + 7 AS Code,
    GETUTCDATE() AS CreatedDate,
    CreatedId,
    JSON_QUERY(
        '{
            ""allSysApiKey"": ""' + STRING_ESCAPE(ISNULL(AllSysApiKey, ''), 'json') + '"", 
            ""smmControlAccessToken"": ""' + STRING_ESCAPE(ISNULL(SMMControlAccessToken, ''), 'json') + '"", 
            ""smmControlInstanceId"": ""' + STRING_ESCAPE(ISNULL(SMMControlInstanceId, ''), 'json') + '"", 
            ""smsSenderName"": ""' + STRING_ESCAPE(ISNULL(SMSSenderName, ''), 'json') + '""
        }'
    ) AS Json,
    2 AS TypeId -- ClinicConfigTypeEnum.ThirdParty
FROM ClinicConfigurations

";

            // The doubled quotes inside the verbatim C# string reach the database as single double
            // quotes, which form the JSON keys and string values. The text runs as raw SQL, so it
            // depends on SQL Server functions (ROW_NUMBER, JSON_QUERY, STRING_ESCAPE, IIF,
            // GETUTCDATE) and on both tables having the named columns when the migration is
            // applied. Every ClinicConfigurations row feeds each of the eight SELECTs, so an empty
            // source table inserts nothing and a table with N rows inserts 8N rows.
            migrationBuilder.Sql(sql);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
