using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations;

/// <inheritdoc />
[DbContext(typeof(HealthyPlusContext))]
[Migration("20241116230734_DoctorShowToPatient")]
public partial class DoctorShowToPatient : Migration
{
}
