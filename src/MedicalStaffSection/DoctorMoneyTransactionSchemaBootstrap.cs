using Microsoft.EntityFrameworkCore;

namespace QuaviRex.MedicalStaffSection
{
    /// <summary>
    /// Creates or alters the <c>SV_DoctorMoneyTransaction</c> view.
    /// </summary>
    public static class DoctorMoneyTransactionSchemaBootstrap
    {
        /// <summary>
        /// CREATE OR ALTER makes this safe to run on every startup. Column names must match
        /// SV_DoctorMoneyTransaction for mapping.
        /// </summary>
        public static async Task EnsureViewAsync(HealthyPlusContext db)
        {
            // All joins are LEFT, so transactions without an operation, patient or locker still
            // appear. The branch prefers the operation's branch and falls back to the
            // transaction's branch. CONCAT treats null name parts as empty, so missing parts leave
            // extra spaces.
            var sql = @"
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
";

            await db.Database.ExecuteSqlRawAsync(sql);
        }
    }
}
