-- The clinic's modules for one clinic user, with whether the user has each (Row_selected 1) or
-- not (0). The text columns are never NULL, since the result type reads them as non-nullable.
CREATE OR ALTER PROCEDURE [dbo].[SP_GetUserModule]
    @clinicId INT,
    @clinicUserId NVARCHAR(450)
AS
BEGIN
    SET NOCOUNT ON;

    SELECT m.ModuleId,
           cm.ClinicModuleId,
           ISNULL(m.NameAr, N'') AS NameAr,
           ISNULL(m.NameEn, N'') AS NameEn,
           ISNULL(m.Icon, N'') AS Icon,
           ISNULL(m.RouterLink, N'') AS RouterLink,
           m.ParentId,
           ISNULL(parent.NameEn, N'') AS Parent,
           CASE WHEN cucm.ClinicUserClinicModuleId IS NULL THEN 0 ELSE 1 END AS Row_selected
    FROM dbo.ClinicModules AS cm
    INNER JOIN dbo.Modules AS m ON m.ModuleId = cm.ModuleId
    LEFT JOIN dbo.Modules AS parent ON parent.ModuleId = m.ParentId
    LEFT JOIN dbo.ClinicUserClinicModules AS cucm
        ON cucm.ClinicModuleId = cm.ClinicModuleId AND cucm.ClinicUserId = @clinicUserId
    WHERE cm.ClinicId = @clinicId
    ORDER BY m.ModuleId;
END
