using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace QuaviRex.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717200900_FixDoctorMoneyTransactionViewDuplicates")]
    public partial class FixDoctorMoneyTransactionViewDuplicates : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rebuild SV_DoctorMoneyTransaction view:
            // 1) LEFT JOIN SV_OperationRecord
            //    replaced with direct LEFT JOIN to the base OperationRecords + Patients + Operations tables.
            // 2) PatientName is now built with
            //    CONCAT of all 4 name parts from Patients.
            migrationBuilder.Sql(@"
CREATE OR ALTER VIEW [dbo].[SV_DoctorMoneyTransaction]
AS
SELECT
    dmtl.DoctorMoneyTransactionId,
    dmtl.DoctorId,
    dmtl.OperationRecordId,
    dmtl.[In],
    dmtl.Out,
    dmtl.ClinicLockerId,
    dmtl.Notes,
    dmtl.TransactionDate,
    dmtl.Code,
    dmtl.ClinicId,
    dmtl.ClinicBranchId,
    dmtl.ClinicMoneyTransactionId,
    op.PatientId,
    CONCAT(p.FirstName, ' ', p.SecondName, ' ', p.ThirdName, ' ', p.FourthName) AS PatientName,
    o.Name AS OperationName,
    ISNULL(cb_op.Name, cb.Name) AS BranchName,
    op.Notes AS OperationRecordNote,
    cl.Name AS ClinicLocker
FROM DoctorMoneyTransactions dmtl
LEFT JOIN OperationRecords op ON dmtl.OperationRecordId = op.OperationRecordId
LEFT JOIN Patients p ON p.PatientId = op.PatientId
LEFT JOIN Operations o ON o.OperationId = op.OperationId
LEFT JOIN ClinicBranches cb_op ON cb_op.ClinicBranchId = op.ClinicBranchId
LEFT JOIN ClinicBranches cb ON cb.ClinicBranchId = dmtl.ClinicBranchId
LEFT JOIN ClinicLockers cl ON cl.ClinicLockerId = dmtl.ClinicLockerId;
");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restore the original version so the migration is reversible.
            migrationBuilder.Sql(@"
CREATE OR ALTER VIEW [dbo].[SV_DoctorMoneyTransaction]
AS
SELECT  DoctorMoneyTransactionId, dmtl.DoctorId, dmtl.OperationRecordId, dmtl.[In], dmtl.Out, dmtl.ClinicLockerId,
		dmtl.Notes, dmtl.TransactionDate, dmtl.Code, dmtl.ClinicId, dmtl.ClinicBranchId, dmtl.ClinicMoneyTransactionId,
		op.PatientId, op.PatientName, op.OperationName, ISNULL(op.BranchName, cb.Name) BranchName, op.Notes OperationRecordNote,
		cl.Name AS ClinicLocker
FROM DoctorMoneyTransactions dmtl
LEFT JOIN SV_OperationRecord op on dmtl.OperationRecordId = op.OperationRecordId
LEFT JOIN ClinicBranches cb on cb.ClinicBranchId = dmtl.ClinicBranchId
LEFT JOIN ClinicLockers cl on cl.ClinicLockerId = dmtl.ClinicLockerId;
");
        }
    }
}
