#nullable disable

using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace QuaviRex.Migrations
{
    public partial class PatientBundlePatientPackageTable
    {
        public PatientBundlePatientPackageTable()
        {
        }
    }
}
