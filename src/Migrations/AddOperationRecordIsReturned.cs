/*
 * Adds a returned flag to operation records and makes reporting ignore returned records. Up adds
 * the column and rebuilds the SV_OperationRecord view to expose it and to report a DoctorCost of
 * zero for returned rows. It then patches three statistics procedures by editing their text so
 * they filter returned rows out of the view. Down reverses the same text edits before dropping the
 * column, so the steps must keep this order in both directions.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    [DbContext(typeof(HealthyPlusContext))]
    [Migration("20260717194000_AddOperationRecordIsReturned")]
    public class AddOperationRecordIsReturned : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable with a default of false, so every existing record starts
            // as not returned.
            migrationBuilder.AddColumn<bool>(
                name: "IsReturned",
                table: "OperationRecords",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // The view is created through EXEC because CREATE VIEW must be the first statement in
            // its batch, and quotes inside the EXEC string are doubled. The COL_LENGTH check stops
            // the view from being built against a table that lacks the column. Both op.IsReturned
            // and op.DoctorCost are in the GROUP BY so the CASE expression can sit beside the
            // summed receipts. For example, a returned record with receipts of 100 and 50 shows a
            // TotalPaid of 150 and a DoctorCost of 0.
            migrationBuilder.Sql(@"
IF COL_LENGTH('dbo.OperationRecords', 'IsReturned') IS NOT NULL
BEGIN
  EXEC('
  CREATE OR ALTER VIEW [dbo].[SV_OperationRecord] AS
  SELECT 
    op.OperationRecordId, op.ClinicId, op.PatientId, op.OperationDate, op.OperationTime, op.Notes,
    op.DoctorId, op.NurseId, op.OperationId, op.Cost, op.Discount, op.OperationRecordDiscountReasonId,
    CONCAT(p.FirstName, '' '', p.SecondName, '' '', p.ThirdName, '' '', p.FourthName) AS PatientName,
    p.Code PatientCode, op.Code, op.ClinicBranchId, op.DeviceId, op.IsPaid, ISNULL(op.IsReturned, 0) AS IsReturned,
    cb.Name AS BranchName, d.Name AS DoctorName, n.Name AS NurseName, o.Name AS OperationName, o.Cost AS OperationCost,
    o.OperationCategoryId, de.Name AS DeviceName, de.DeviceTypeId,
    ROUND(ISNULL(SUM(opr.Paid), 0), 2) AS TotalPaid,
    ISNULL((SELECT SUM(Price) FROM dbo.OperationRecordConsumables WHERE OperationRecordId = op.OperationRecordId), 0) AS TotalConsumable,
    oc.Name AS OperationCategoryName, op.IsDoctorCase,
    CASE WHEN ISNULL(op.IsReturned, 0) = 1 THEN 0 ELSE op.DoctorCost END AS DoctorCost,
    CAST(0 AS FLOAT) AS DoctorRatio, op.Count, dl.PlusesOut,
    STRING_AGG(CONVERT(NVARCHAR(max), ISNULL(opr.PatientMoneyTransactionId,null)), '','') AS PatientMoneyTransactionIds,
    STRING_AGG(CONVERT(NVARCHAR(max), ISNULL(opr.PatientMoneyPackageId,null)), '','') AS PatientMoneyPackageIds,
    pbc.PatientBundleId, CAST(ISNULL(opr.ConvertBundleMoneyToCash,0) AS BIT) ConvertBundleMoneyToCash,
    op.CreatedDate, cu1.Name as CreatedName, op.ModifiedDate, cu2.Name as ModifiedName
  FROM dbo.OperationRecords AS op
  INNER JOIN dbo.ClinicBranches AS cb ON op.ClinicBranchId = cb.ClinicBranchId
  INNER JOIN dbo.Doctors AS d ON op.DoctorId = d.DoctorId
  LEFT OUTER JOIN dbo.Nurses AS n ON op.NurseId = n.NurseId
  INNER JOIN dbo.Patients AS p ON op.PatientId = p.PatientId
  INNER JOIN dbo.Operations AS o ON op.OperationId = o.OperationId
  LEFT OUTER JOIN dbo.PatientBundleConsumings pbc ON op.OperationRecordId = pbc.OperationRecordId
  LEFT OUTER JOIN dbo.OperationCategories AS oc ON o.OperationCategoryId = oc.OperationCategoryId
  LEFT OUTER JOIN dbo.Devices AS de ON op.DeviceId = de.DeviceId
  LEFT OUTER JOIN dbo.OperationRecordReceipts AS opr ON op.OperationRecordId = opr.OperationRecordId
  LEFT OUTER JOIN DeviceLasers dl ON Op.OperationRecordId = dl.OperationRecordId
  LEFT JOIN ClinicUsers cu1 on cu1.Id = op.CreatedId
  LEFT JOIN ClinicUsers cu2 on cu2.Id = op.ModifiedId
  GROUP BY
    op.OperationRecordId, op.ClinicId, op.PatientId, op.OperationDate, op.OperationTime, op.Notes,
    op.DoctorId, op.NurseId, op.OperationId, op.Cost, op.Discount, op.OperationRecordDiscountReasonId, op.Code,
    op.ClinicBranchId, op.DeviceId, op.IsPaid, op.IsReturned,
    CONCAT(p.FirstName, '' '', p.SecondName, '' '', p.ThirdName, '' '', p.FourthName), p.Code,
    cb.Name, d.Name, n.Name, o.OperationCategoryId, oc.Name, o.Name, o.Cost, de.Name, de.DeviceTypeId,
    op.IsDoctorCase, op.DoctorCost, op.Count, pbc.PatientBundleId, dl.PlusesOut,
    opr.ConvertBundleMoneyToCash, op.CreatedDate, cu1.Name, op.ModifiedDate, cu2.Name
  ');
END
");

            // Each procedure's stored text is read and edited as a string. A procedure that does
            // not exist, or whose definition already contains the filter, is skipped, so a rerun
            // is harmless. CREATE, followed by one or two spaces, becomes CREATE OR ALTER so that
            // executing the text replaces the procedure. The filter is added only where the WHERE
            // text matches exactly, tabs and line breaks included. The result is executed only if
            // it differs from the stored text.
            migrationBuilder.Sql(@"
DECLARE @procs TABLE(name SYSNAME);
INSERT INTO @procs(name) VALUES
 ('SP_OperationRecordStatisticsByDoctor'),
 ('SP_OperationRecordStatisticsByOperation'),
 ('SP_OperationRecordStatisticsByOperationCategory');

DECLARE @name SYSNAME, @def NVARCHAR(MAX), @new NVARCHAR(MAX);
DECLARE c CURSOR LOCAL FAST_FORWARD FOR SELECT name FROM @procs;
OPEN c;
FETCH NEXT FROM c INTO @name;
WHILE @@FETCH_STATUS = 0
BEGIN
  SET @def = OBJECT_DEFINITION(OBJECT_ID(QUOTENAME(@name)));
  IF @def IS NOT NULL AND CHARINDEX('ISNULL(op.IsReturned, 0) = 0', @def) = 0
  BEGIN
    SET @new = REPLACE(@def, 'CREATE PROCEDURE', 'CREATE OR ALTER PROCEDURE');
    SET @new = REPLACE(@new, 'CREATE  PROCEDURE', 'CREATE OR ALTER PROCEDURE');
    SET @new = REPLACE(@new,
      'FROM SV_OperationRecord op
	  WHERE ClinicId = @clinicId',
      'FROM SV_OperationRecord op
	  WHERE ClinicId = @clinicId
			AND ISNULL(op.IsReturned, 0) = 0');
    SET @new = REPLACE(@new,
      'WHERE opr.ClinicId = @clinicId AND opr.ConvertBundleMoneyToCash = 1
				AND (op.ClinicBranchId = @clinicBranchId OR @clinicBranchId IS NULL)',
      'WHERE opr.ClinicId = @clinicId AND opr.ConvertBundleMoneyToCash = 1
				AND ISNULL(op.IsReturned, 0) = 0
				AND (op.ClinicBranchId = @clinicBranchId OR @clinicBranchId IS NULL)');
    IF @new <> @def EXEC sp_executesql @new;
  END
  FETCH NEXT FROM c INTO @name;
END
CLOSE c; DEALLOCATE c;
");
        }

        /// <summary>
        /// The view and the procedures are put back without IsReturned by reversing Up's text
        /// changes, so nothing still refers to the column when it is dropped.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // A definition is edited only if it mentions IsReturned. Each REPLACE removes one form
            // that Up introduced: the view's extra column, the DoctorCost CASE, the GROUP BY
            // entry, and the filter line. The filter line is matched under three indentations, two
            // with tabs and one with spaces, because it is matched together with its leading line
            // break and whitespace.
            migrationBuilder.Sql(@"
DECLARE @objects TABLE(name SYSNAME);
INSERT INTO @objects(name) VALUES
 ('SV_OperationRecord'),
 ('SP_OperationRecordStatisticsByDoctor'),
 ('SP_OperationRecordStatisticsByOperation'),
 ('SP_OperationRecordStatisticsByOperationCategory');

DECLARE @name SYSNAME, @def NVARCHAR(MAX), @new NVARCHAR(MAX);
DECLARE c CURSOR LOCAL FAST_FORWARD FOR SELECT name FROM @objects;
OPEN c;
FETCH NEXT FROM c INTO @name;
WHILE @@FETCH_STATUS = 0
BEGIN
  SET @def = OBJECT_DEFINITION(OBJECT_ID(QUOTENAME(@name)));
  IF @def IS NOT NULL AND CHARINDEX('IsReturned', @def) > 0
  BEGIN
    SET @new = REPLACE(@def, 'CREATE PROCEDURE', 'CREATE OR ALTER PROCEDURE');
    SET @new = REPLACE(@new, 'CREATE  PROCEDURE', 'CREATE OR ALTER PROCEDURE');
    SET @new = REPLACE(@new, ', ISNULL(op.IsReturned, 0) AS IsReturned', '');
    SET @new = REPLACE(@new, 'CASE WHEN ISNULL(op.IsReturned, 0) = 1 THEN 0 ELSE op.DoctorCost END AS DoctorCost', 'op.DoctorCost');
    SET @new = REPLACE(@new, 'op.IsPaid, op.IsReturned,', 'op.IsPaid,');
    SET @new = REPLACE(@new, '
			AND ISNULL(op.IsReturned, 0) = 0', '');
    SET @new = REPLACE(@new, '
				AND ISNULL(op.IsReturned, 0) = 0', '');
    SET @new = REPLACE(@new, '
          AND ISNULL(op.IsReturned, 0) = 0', '');
    IF @new <> @def EXEC sp_executesql @new;
  END
  FETCH NEXT FROM c INTO @name;
END
CLOSE c; DEALLOCATE c;
");

            // Dropping the column also discards which records were returned. Running Up again
            // restores the column with every record set to false.
            migrationBuilder.DropColumn(
                name: "IsReturned",
                table: "OperationRecords");
        }
    }
}
