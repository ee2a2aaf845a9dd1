-- The money that moved between a clinic and its patients, optionally for one branch and a date
-- range: what the operation records cost and what was paid on them, the patients' money
-- transactions, the expenses, and the package and bundle payments. One row.
CREATE OR ALTER PROCEDURE [dbo].[SP_TransfersMoneyBetweenClinicAndPatients]
    @clinicId INT,
    @clinicBranchId INT = NULL,
    @fromDate DATETIME2 = NULL,
    @toDate DATETIME2 = NULL
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        (SELECT SUM(op.FinalTotal) FROM dbo.OperationRecords AS op
         WHERE op.ClinicId = @clinicId
           AND (op.ClinicBranchId = @clinicBranchId OR @clinicBranchId IS NULL)
           AND (op.OperationDate >= @fromDate OR @fromDate IS NULL)
           AND (op.OperationDate <= @toDate OR @toDate IS NULL)) AS TotalCost,
        (SELECT SUM(r.Paid) FROM dbo.OperationRecordReceipts AS r
         INNER JOIN dbo.OperationRecords AS op ON op.OperationRecordId = r.OperationRecordId
         WHERE op.ClinicId = @clinicId
           AND (op.ClinicBranchId = @clinicBranchId OR @clinicBranchId IS NULL)
           AND (op.OperationDate >= @fromDate OR @fromDate IS NULL)
           AND (op.OperationDate <= @toDate OR @toDate IS NULL)) AS TotalPaid,
        t.TransactionPayCash, t.TransactionPayVisa, t.Refund,
        (SELECT SUM(e.Money) FROM dbo.Expenses AS e
         WHERE e.ClinicId = @clinicId
           AND (e.ClinicBranchId = @clinicBranchId OR @clinicBranchId IS NULL)
           AND (e.TransactionDate >= @fromDate OR @fromDate IS NULL)
           AND (e.TransactionDate <= @toDate OR @toDate IS NULL)) AS TotalExpense,
        pk.PackagePayCash, pk.PackagePayVisa,
        b.BundlePayCash, b.BundlePayVisa
    FROM
        (SELECT SUM(pmt.PayCash) AS TransactionPayCash, SUM(pmt.PayVisa) AS TransactionPayVisa, SUM(pmt.Refund) AS Refund
         FROM dbo.PatientMoneyTransactions AS pmt
         WHERE pmt.ClinicId = @clinicId
           AND (pmt.ClinicBranchId = @clinicBranchId OR @clinicBranchId IS NULL)
           AND (pmt.TransactionDate >= @fromDate OR @fromDate IS NULL)
           AND (pmt.TransactionDate <= @toDate OR @toDate IS NULL)) AS t
    CROSS JOIN
        (SELECT SUM(pmp.PayCash) AS PackagePayCash, SUM(pmp.PayVisa) AS PackagePayVisa
         FROM dbo.PatientMoneyPackages AS pmp
         WHERE pmp.ClinicId = @clinicId
           AND (pmp.ClinicBranchId = @clinicBranchId OR @clinicBranchId IS NULL)
           AND (pmp.TransactionDate >= @fromDate OR @fromDate IS NULL)
           AND (pmp.TransactionDate <= @toDate OR @toDate IS NULL)) AS pk
    CROSS JOIN
        (SELECT SUM(pbp.PayCash) AS BundlePayCash, SUM(pbp.PayVisa) AS BundlePayVisa
         FROM dbo.PatientBundlePayments AS pbp
         WHERE pbp.ClinicId = @clinicId
           AND (pbp.ClinicBranchId = @clinicBranchId OR @clinicBranchId IS NULL)
           AND (pbp.TransactionDate >= @fromDate OR @fromDate IS NULL)
           AND (pbp.TransactionDate <= @toDate OR @toDate IS NULL)) AS b;
END
