using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20250405012600_RefactorMedicalOperationTypeMedicalSpeciality")]
    public partial class RefactorMedicalOperationTypeMedicalSpeciality : Migration
    {
    }
}
