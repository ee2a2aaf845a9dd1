using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    public partial class NewTableMedicalAnalysis : Migration
    {
        /// <summary>
        /// Left empty: the model has no MedicalAnalysis table or column for this migration to
        /// create. The only trace of medical analyses is MedicalOperationMedicines.MedicalAnalysisId,
        /// which 20240427131522_MedicineTables creates.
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
