/*
 * Creates the injection-map tables in SQL Server and seeds the body-zone catalogue, using a live
 * context. EnsureTablesAsync sends one raw batch that creates BodyZones, then
 * PatientInjectionMarks and DietHistoryBodyZones, each only when no table of that name exists. It
 * then calls SeedZonesAsync, which inserts each listed zone whose Code is absent. The code issues
 * no ALTER or UPDATE, so changing a column here or a name in the zone list has no effect on a
 * database that already has those tables and rows.
 */
namespace QuaviRex.MedicalOperationSection.InjectionMap
{
    using Microsoft.EntityFrameworkCore;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Schema + seed bootstrap for the injection/filler mapping feature.
    ///
    /// Every statement is guarded with IF NOT EXISTS, so this is safe to run on every startup and on an already
    /// populated database.
    /// </summary>
    public static class InjectionMapSchemaBootstrap
    {
        /// <summary>
        /// The batch order matters. BodyZones comes first because both later tables carry foreign
        /// keys to it, and those two also reference Patients, Clinics and MedicalOperations, which
        /// must already exist or the CREATE fails. The existence check looks only at the table name
        /// in sys.tables, not at schema or columns. Unique indexes set the data rules: a zone's
        /// Code is unique, a mark's Code is unique per ClinicId, and a zone can be tagged only once
        /// per medical operation, so a second identical tag is rejected. Units is declared
        /// decimal(18,2), so it holds two decimal places.
        /// </summary>
        public static async Task EnsureTablesAsync(HealthyPlusContext db)
        {
            // ---------------------------------------------------------------- tables
            await db.Database.ExecuteSqlRawAsync(@"
IF NOT EXISTS (SELECT 1 FROM sys.tables WHERE name = 'BodyZones')
BEGIN
    CREATE TABLE [BodyZones] (
        [BodyZoneId] int IDENTITY(1,1) NOT NULL,
        [Code] nvarchar(64) NOT NULL,
        [NameEn] nvarchar(128) NOT NULL,
        [NameAr] nvarchar(128) NOT NULL,
        [View] int NOT NULL,
        [RegionGroup] int NOT NULL,
        [SvgPathId] nvarchar(64) NOT NULL,
        [SortOrder] int NOT NULL CONSTRAINT [DF_BodyZones_SortOrder] DEFAULT (0),
        [IsActive] bit NOT NULL CONSTRAINT [DF_BodyZones_IsActive] DEFAULT (1),
        CONSTRAINT [PK_BodyZones] PRIMARY KEY ([BodyZoneId])
    );
    CREATE UNIQUE INDEX [IX_BodyZones_Code] ON [BodyZones] ([Code]);
END

IF NOT EXISTS (SELECT 1 FROM sys.tables WHERE name = 'PatientInjectionMarks')
BEGIN
    CREATE TABLE [PatientInjectionMarks] (
        [PatientInjectionMarkId] int IDENTITY(1,1) NOT NULL,
        [PatientId] int NOT NULL,
        [BodyZoneId] int NOT NULL,
        [MaterialType] int NOT NULL,
        [Units] decimal(18,2) NOT NULL,
        [Notes] nvarchar(max) NULL,
        [MedicalOperationId] int NULL,
        [OperationDate] datetime2 NOT NULL,
        [DoctorId] int NULL,
        [Code] int NOT NULL,
        [ClinicId] int NOT NULL,
        [CreatedByType] int NOT NULL,
        [CreatedId] nvarchar(450) NOT NULL,
        [CreatedDate] datetime2 NOT NULL,
        [ModifiedByType] int NULL,
        [ModifiedId] nvarchar(450) NULL,
        [ModifiedDate] datetime2 NULL,
        CONSTRAINT [PK_PatientInjectionMarks] PRIMARY KEY ([PatientInjectionMarkId]),
        CONSTRAINT [FK_PatientInjectionMarks_Patients] FOREIGN KEY ([PatientId]) REFERENCES [Patients] ([PatientId]),
        CONSTRAINT [FK_PatientInjectionMarks_BodyZones] FOREIGN KEY ([BodyZoneId]) REFERENCES [BodyZones] ([BodyZoneId]),
        CONSTRAINT [FK_PatientInjectionMarks_Clinics] FOREIGN KEY ([ClinicId]) REFERENCES [Clinics] ([ClinicId]),
        CONSTRAINT [FK_PatientInjectionMarks_MedicalOperations] FOREIGN KEY ([MedicalOperationId]) REFERENCES [MedicalOperations] ([MedicalOperationId])
    );
    CREATE INDEX [IX_PatientInjectionMarks_PatientId] ON [PatientInjectionMarks] ([PatientId]);
    CREATE INDEX [IX_PatientInjectionMarks_ClinicId] ON [PatientInjectionMarks] ([ClinicId]);
    CREATE UNIQUE INDEX [IX_PatientInjectionMarks_Code_ClinicId] ON [PatientInjectionMarks] ([Code], [ClinicId]);
    CREATE INDEX [IX_PatientInjectionMarks_MedicalOperationId] ON [PatientInjectionMarks] ([MedicalOperationId]);
END

IF NOT EXISTS (SELECT 1 FROM sys.tables WHERE name = 'DietHistoryBodyZones')
BEGIN
    CREATE TABLE [DietHistoryBodyZones] (
        [DietHistoryBodyZoneId] int IDENTITY(1,1) NOT NULL,
        [MedicalOperationId] int NOT NULL,
        [BodyZoneId] int NOT NULL,
        [ClinicId] int NOT NULL,
        CONSTRAINT [PK_DietHistoryBodyZones] PRIMARY KEY ([DietHistoryBodyZoneId]),
        CONSTRAINT [FK_DietHistoryBodyZones_MedicalOperations] FOREIGN KEY ([MedicalOperationId]) REFERENCES [MedicalOperations] ([MedicalOperationId]),
        CONSTRAINT [FK_DietHistoryBodyZones_BodyZones] FOREIGN KEY ([BodyZoneId]) REFERENCES [BodyZones] ([BodyZoneId]),
        CONSTRAINT [FK_DietHistoryBodyZones_Clinics] FOREIGN KEY ([ClinicId]) REFERENCES [Clinics] ([ClinicId])
    );
    CREATE UNIQUE INDEX [IX_DietHistoryBodyZones_MO_Zone] ON [DietHistoryBodyZones] ([MedicalOperationId], [BodyZoneId]);
END
");
            // Runs only after the table batch completes, because the zone inserts need the
            // BodyZones table. If the batch throws, the exception propagates and seeding is
            // skipped.
            await SeedZonesAsync(db);
        }

        /// <summary>
        /// Idempotent seed of the body zones.
        /// Bilateral zones are split by side.
        /// </summary>
        private static async Task SeedZonesAsync(HealthyPlusContext db)
        {
            // Thirty-one zones with SortOrder 1 to 31: eleven face zones and nine front body zones
            // use View 1, and eleven back zones use View 2. RegionGroup values run from 1 to 4,
            // and both neck zones share group 2. Each Code must stay unique within this list,
            // because the table's unique index on Code would reject a duplicate.
            var zones = new (string Code, string En, string Ar, int View, int Group, string Svg, int Sort)[]
            {
                // Face (view 1)
                ("forehead",     "Forehead",            "الجبهة",             1, 1, "z-forehead",    1),
                ("glabella",     "Glabella",            "بين الحاجبين",        1, 1, "z-glabella",    2),
                ("crow_feet_l",  "Crow's feet (L)",     "حول العين يسار",      1, 1, "z-crow-l",      3),
                ("crow_feet_r",  "Crow's feet (R)",     "حول العين يمين",      1, 1, "z-crow-r",      4),
                ("nose",         "Nose",                "الأنف",             1, 1, "z-nose",        5),
                ("cheeks_l",     "Cheek (L)",           "الخد يسار",          1, 1, "z-cheek-l",     6),
                ("cheeks_r",     "Cheek (R)",           "الخد يمين",           1, 1, "z-cheek-r",     7),
                ("lips",         "Lips",                "الشفاه",              1, 1, "z-lips",        8),
                ("chin",         "Chin",                "الذقن",                1, 1, "z-chin",        9),
                ("jaw_l",        "Jaw (L)",             "الفك يسار",         1, 1, "z-jaw-l",      10),
                ("jaw_r",        "Jaw (R)",             "الفك يمين",          1, 1, "z-jaw-r",      11),

                // Body (view 1)
                ("neck_front",   "Neck (Front)",        "الرقبة المامية",  1, 2, "z-neck-f",     12),
                ("chest",        "Chest",               "الصدر",               1, 3, "z-chest",      13),
                ("abdomen",      "Abdomen",             "البطن",              1, 3, "z-abdomen",    14),
                ("arm_l_front",  "Arm (L Front)",       "الذراع يسار أمام", 1, 4, "z-arm-lf",     15),
                ("arm_r_front",  "Arm (R Front)",       "الذراع يمين أمام", 1, 4, "z-arm-rf",     16),
                ("thigh_l_front","Thigh (L Front)",     "الفخذ يسار أمام",  1, 4, "z-thigh-lf",   17),
                ("thigh_r_front","Thigh (R Front)",     "الفخذ يمين أمام",  1, 4, "z-thigh-rf",   18),
                ("calf_l_front", "Calf (L Front)",      "الساق يسار أمام",  1, 4, "z-calf-lf",    19),
                ("calf_r_front", "Calf (R Front)",      "الساق يمين أمام",  1, 4, "z-calf-rf",    20),

                // Back (view 2)
                ("scalp_back",    "Scalp (Back)",       "فروة الرأس خلف",   2, 1, "z-scalp-b",     21),
                ("neck_back",     "Neck (Back)",        "الرقبة خلف",         2, 2, "z-neck-b",      22),
                ("upper_back",    "Upper Back",         "أعلى الظهر",           2, 3, "z-upper-back",  23),
                ("lower_back",    "Lower Back",         "أسفل الظهر",          2, 3, "z-lower-back",  24),
                ("buttocks",      "Buttocks",           "المؤخرة",               2, 3, "z-buttocks",    25),
                ("arm_l_back",    "Arm (L Back)",       "الذراع يسار خلف",  2, 4, "z-arm-lb",      26),
                ("arm_r_back",    "Arm (R Back)",       "الذراع يمين خلف",  2, 4, "z-arm-rb",      27),
                ("thigh_l_back",  "Thigh (L Back)",     "الفخذ يسار خلف",   2, 4, "z-thigh-lb",    28),
                ("thigh_r_back",  "Thigh (R Back)",     "الفخذ يمين خلف",   2, 4, "z-thigh-rb",    29),
                ("calf_l_back",   "Calf (L Back)",      "الساق يسار خلف",   2, 4, "z-calf-lb",     30),
                ("calf_r_back",   "Calf (R Back)",      "الساق يمين خلف",   2, 4, "z-calf-rb",     31),
            };

            // Sends one statement per zone, 31 round trips in all. ExecuteSqlInterpolatedAsync
            // passes each interpolated value as a parameter, so codes and Arabic names are not
            // spliced into the SQL text. A zone already present by Code keeps its stored names,
            // view, group and sort order even if this list changes. IsActive is written as 1 only
            // when the row is first inserted.
            foreach (var z in zones)
            {
                // Guarded INSERT — only inserts a zone whose Code is not there yet.
                await db.Database.ExecuteSqlInterpolatedAsync($@"
IF NOT EXISTS (SELECT 1 FROM BodyZones WHERE Code = {z.Code})
INSERT INTO BodyZones (Code, NameEn, NameAr, [View], RegionGroup, SvgPathId, SortOrder, IsActive)
VALUES ({z.Code}, {z.En}, {z.Ar}, {z.View}, {z.Group}, {z.Svg}, {z.Sort}, 1);
");
            }
        }
    }
}
