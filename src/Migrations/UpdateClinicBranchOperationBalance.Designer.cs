using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using QuaviRex;

#nullable disable

namespace QuaviRex.Migrations
{
    public partial class UpdateClinicBranchOperationBalance
    {
    }
}
