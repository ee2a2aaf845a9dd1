-- Every module of the menu for the manager's screen, with its parent's name and whether the
-- clinic has it (Row_selected 1) or not (0).
CREATE OR ALTER PROCEDURE [dbo].[SP_GetMangerModule]
    @clinicId INT
AS
BEGIN
    SET NOCOUNT ON;

    SELECT m.ModuleId,
           m.NameAr,
           m.NameEn,
           m.Icon,
           m.RouterLink,
           m.ParentId,
           parent.NameEn AS Parent,
           CASE WHEN cm.ClinicModuleId IS NULL THEN 0 ELSE 1 END AS Row_selected
    FROM dbo.Modules AS m
    LEFT JOIN dbo.Modules AS parent ON parent.ModuleId = m.ParentId
    LEFT JOIN dbo.ClinicModules AS cm ON cm.ModuleId = m.ModuleId AND cm.ClinicId = @clinicId
    ORDER BY m.ModuleId;
END
