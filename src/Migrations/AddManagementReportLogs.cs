/*
 * Creates the ManagementReportLogs table through raw SQL, one row per clinic, report type and
 * report date, recording when it was sent, a status code, booking, sent and failed counts and the
 * last error; Down drops it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717200800_AddManagementReportLogs")]
    public class AddManagementReportLogs : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The unique index rejects a second log for the same clinic, type and date. Counts
            // default to zero when an insert omits them, and ClinicId must match an existing
            // clinic.
            migrationBuilder.Sql(@"
CREATE TABLE dbo.ManagementReportLogs (
    ManagementReportLogId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClinicId int NOT NULL,
    ReportType int NOT NULL,
    ReportDate date NOT NULL,
    SentAtUtc datetime2 NOT NULL,
    Status int NOT NULL,
    BookingCount int NOT NULL CONSTRAINT DF_ManagementReportLogs_BookingCount DEFAULT (0),
    SentCount int NOT NULL CONSTRAINT DF_ManagementReportLogs_SentCount DEFAULT (0),
    FailedCount int NOT NULL CONSTRAINT DF_ManagementReportLogs_FailedCount DEFAULT (0),
    LastError nvarchar(max) NULL,
    CONSTRAINT FK_ManagementReportLogs_Clinics FOREIGN KEY (ClinicId) REFERENCES dbo.Clinics(ClinicId)
);

CREATE UNIQUE INDEX UX_ManagementReportLogs_Clinic_Type_Date
    ON dbo.ManagementReportLogs(ClinicId, ReportType, ReportDate);
");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // IF EXISTS lets rollback succeed even when the table is already gone.
            migrationBuilder.Sql("DROP TABLE IF EXISTS dbo.ManagementReportLogs;");
        }
    }
}
