/*
 * Entity Framework Core migration that adds a required ShowToPatient bit column to the Operations
 * and Bundles tables and deletes the permission rows pairing PartTypeId 18 with PermissionTypeId
 * 6. Up adds both columns, then runs raw SQL that clears the dependent ClinicUserPermissions rows
 * before the PartTypePermissionTypes rows they reference.
 */
using QuaviRex;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20241115155425_ShowToPatientCol")]
    public partial class ShowToPatientCol : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing rows are filled with the default false.
            migrationBuilder.AddColumn<bool>(
                name: "ShowToPatient",
                table: "Operations",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "ShowToPatient",
                table: "Bundles",
                type: "bit",
                nullable: false,
                defaultValue: false);
                   // User permissions are deleted first, selected through the subquery, so none is
                   // left referencing a removed PartTypePermissionTypes row.
                   migrationBuilder.Sql(@" 
                DELETE FROM ClinicUserPermissions WHERE PartTypePermissionTypeId IN 
                    (SELECT PartTypePermissionTypeId FROM PartTypePermissionTypes 
                     WHERE PartTypeId = 18 AND PermissionTypeId = 6); 
                        
                DELETE FROM PartTypePermissionTypes WHERE PartTypeId = 18 AND PermissionTypeId = 6 ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes only the two columns.
            migrationBuilder.DropColumn(
                name: "ShowToPatient",
                table: "Operations");

            migrationBuilder.DropColumn(
                name: "ShowToPatient",
                table: "Bundles");
        }
    }
}
