using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class EditCosmeticProcedureTables : Migration
    {
        /// <summary>
        /// Left empty. The cosmetic-procedure table of this time, MedicalOperationCosmeticProcedures
        /// (created by InitialDataBase32), is no longer in the model, so its edit cannot be told;
        /// today's MP_CosmeticProcedures, MP_CosmeticProcedureTypes and MP_CosmeticProcedureFollowups
        /// are created by 20250405012405_RefactorMedicalOperation and the tables migration after it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Nothing to undo; present so that a rollback can pass this migration.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
