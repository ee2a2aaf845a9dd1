using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260605000100_AddMarketingCampaignDelayRange")]
    public class AddMarketingCampaignDelayRange : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The rename keeps existing pauses as the minimum. The added NOT NULL column needs a
            // default to fill existing rows, then copying the minimum makes each old campaign a
            // zero-width range, e.g. 30 becomes 30–30. Each statement is its own batch, so the
            // update compiles only once both columns exist.
            migrationBuilder.Sql(@"
EXEC sp_rename 'dbo.MarketingCampaigns.DelayBetweenMessagesSeconds', 'DelayMinSeconds', 'COLUMN';
GO
ALTER TABLE dbo.MarketingCampaigns ADD DelayMaxSeconds int NOT NULL CONSTRAINT DF_MarketingCampaigns_DelayMax DEFAULT (45);
GO
UPDATE dbo.MarketingCampaigns SET DelayMaxSeconds = DelayMinSeconds;
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The default constraint must be dropped before its column, or the drop fails; the
            // renamed minimum then restores the single delay, and any maximum is lost.
            migrationBuilder.Sql(@"
ALTER TABLE dbo.MarketingCampaigns DROP CONSTRAINT DF_MarketingCampaigns_DelayMax;
ALTER TABLE dbo.MarketingCampaigns DROP COLUMN DelayMaxSeconds;

EXEC sp_rename 'dbo.MarketingCampaigns.DelayMinSeconds', 'DelayBetweenMessagesSeconds', 'COLUMN';
");
        }
    }
}
