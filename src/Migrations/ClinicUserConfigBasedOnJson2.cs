/*
 * Copies each row of ClinicUserConfigurations, joined to its clinic user, into ClinicUserConfigs
 * as a JSON settings document; Up runs one raw SQL insert and Down does nothing.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250122190035_ClinicUserConfigBasedOnJson2")]
    public partial class ClinicUserConfigBasedOnJson2 : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
		   // Code counts from 1 within each clinic by ClinicUserId, so users 7 and 9 in clinic 3
		   // get 1 and 2; any flag not equal to 1, NULL included, becomes false.
		   string sql = @"
INSERT INTO [dbo].[ClinicUserConfigs] ([ClinicUserId] ,[ClinicId] ,[Code] ,[TypeId] ,[Json] ,[CreatedId] ,[CreatedDate]) 
SELECT ClinicUserId,
	cu.ClinicId,
	ROW_NUMBER() OVER (PARTITION BY cu.ClinicId ORDER BY ClinicUserId) AS Code, -- Incremental code per ClinicId
	1 as TypeId, 
	JSON_QUERY(
        '{
		 ""actualStockMoney"": ' + IIF(ActualStockMoney = 1, 'true', 'false') + ',
		 ""showPatientMobile"": ' + IIF(ShowPatientMobile = 1, 'true', 'false') + ',
		 ""enableBookCustomPackage"": ' + IIF(EnableBookCustomPackage = 1, 'true', 'false') + ',
         ""permittedDiscountRate"":0}') AS Json,
	CreatedId, 
	GETUTCDATE() AS CreatedDate
FROM ClinicUserConfigurations cuc
JOIN ClinicUsers cu on cu.Id = cuc.ClinicUserId
";
            migrationBuilder.Sql(sql);
        }

        /// <summary>
        /// Empty, so rolling back keeps the inserted rows.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
