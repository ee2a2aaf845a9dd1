using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260523155824_AddOperationRecordScheduledMessages")]
    public partial class AddOperationRecordScheduledMessages : Migration
    {
    }
}
