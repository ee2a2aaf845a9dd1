using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20241201221129_EnableDoctorToShowPatientNumberColumn")]
    public partial class EnableDoctorToShowPatientNumberColumn : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
