-- Operation record totals per operation category for a clinic, optionally one branch and a date
-- range. Returned operation records are left out. Cash, package, bundle and transfer split the
-- receipts by what paid them; the transfer total is the cost of the records paid by a bundle item
-- transfer less what was returned on them.
CREATE OR ALTER PROCEDURE [dbo].[SP_OperationRecordStatisticsByOperationCategory]
    @clinicId INT,
    @clinicBranchId INT = NULL,
    @fromDate DATETIME2 = NULL,
    @toDate DATETIME2 = NULL
AS
BEGIN
    SET NOCOUNT ON;

    WITH Records AS
    (
        SELECT op.OperationRecordId,
               o.OperationCategoryId,
               op.FinalTotal,
               op.TotalCost,
               op.DoctorCost,
               (SELECT SUM(c.Price) FROM dbo.OperationRecordConsumables AS c
                WHERE c.OperationRecordId = op.OperationRecordId) AS Consumable,
               receipts.Paid,
               receipts.Cash,
               receipts.Package,
               receipts.Bundle,
               CASE WHEN receipts.Transfers > 0
                    THEN op.TotalCost - ISNULL((SELECT SUM(rr.Money) FROM dbo.ReturnedOperationRecordReceipts AS rr
                                                WHERE rr.OperationRecordId = op.OperationRecordId), 0)
               END AS Transfer
        FROM dbo.OperationRecords AS op
        INNER JOIN dbo.Operations AS o ON o.OperationId = op.OperationId
        OUTER APPLY
        (
            SELECT SUM(r.Paid) AS Paid,
                   SUM(CASE WHEN r.PatientMoneyTransactionId IS NOT NULL THEN r.Paid END) AS Cash,
                   SUM(CASE WHEN r.PatientMoneyPackageId IS NOT NULL THEN r.Paid END) AS Package,
                   SUM(CASE WHEN r.PatientBundleId IS NOT NULL THEN r.Paid END) AS Bundle,
                   COUNT(r.PatientBundleItemTransferId) AS Transfers
            FROM dbo.OperationRecordReceipts AS r
            WHERE r.OperationRecordId = op.OperationRecordId
        ) AS receipts
        WHERE op.ClinicId = @clinicId
          AND ISNULL(op.IsReturned, 0) = 0
          AND (op.ClinicBranchId = @clinicBranchId OR @clinicBranchId IS NULL)
          AND (op.OperationDate >= @fromDate OR @fromDate IS NULL)
          AND (op.OperationDate <= @toDate OR @toDate IS NULL)
    )
    SELECT rec.OperationCategoryId AS Id,
           ISNULL(oc.Name, N'') AS Name,
           SUM(rec.FinalTotal) AS TotalPrice,
           SUM(rec.Consumable) AS TotalConsumable,
           SUM(rec.Paid) AS TotalPaid,
           SUM(rec.FinalTotal) - ISNULL(SUM(rec.Paid), 0) AS OverdueReceivables,
           SUM(rec.DoctorCost) AS DoctorCost,
           SUM(rec.FinalTotal) - SUM(rec.DoctorCost) AS CenterCost,
           SUM(rec.Cash) AS TotalCash,
           SUM(rec.Package) AS TotalPackage,
           SUM(rec.Bundle) AS TotalBundle,
           SUM(rec.Transfer) AS TotalTransfer,
           COUNT(*) AS Number
    FROM Records AS rec
    LEFT JOIN dbo.OperationCategories AS oc ON oc.OperationCategoryId = rec.OperationCategoryId
    GROUP BY rec.OperationCategoryId, oc.Name
    ORDER BY oc.Name;
END
