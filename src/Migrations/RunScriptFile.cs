using Microsoft.EntityFrameworkCore.Migrations;

namespace QuaviRex.Migrations
{
    internal static class RunScriptFile
    {
        /// <summary>
        /// Top-level files run first in file-system order, then each subfolder's files run sorted
        /// by name, so a script that depends on another needs a later-sorting name in the same
        /// folder.
        /// </summary>
        internal static void SQLFolder(MigrationBuilder migrationBuilder)
        {
            var SQLDirectory = new DirectoryInfo(GetPath());
            var subDirectory = SQLDirectory.GetDirectories();
            Execute(SQLDirectory.GetFiles(), migrationBuilder);
            foreach (var directory in subDirectory)
                Execute(directory.GetFiles().OrderBy(s => s.Name).ToArray(), migrationBuilder);
        }

        /// <summary>
        /// Each entry is a path relative to the SQL folder, given with forward slashes and without
        /// the ".sql" extension, for example "Views/SV_X" becomes "Views\SV_X.sql" on Windows.
        /// </summary>
        internal static void Apply(MigrationBuilder migrationBuilder, string[] files)
        {
            var path = GetPath();
            foreach (var file in files)
            {
                var completePath = Path.Combine(path, file.Replace('/', Path.DirectorySeparatorChar) + ".sql");
                migrationBuilder.Sql(File.ReadAllText(completePath), suppressTransaction: false);
            }
        }

        private static void Execute(FileInfo[] files, MigrationBuilder migrationBuilder)
        {
            foreach (var file in files)
                migrationBuilder.Sql(File.ReadAllText(file.FullName), suppressTransaction: false);
        }

        /// <summary>
        /// Candidates are tried in order and the first existing folder wins, so a stray SQL folder
        /// nearer the working directory shadows the intended one.
        /// </summary>
        private static string GetPath()
        {
            string[] candidates =
            {
                Path.Combine(Directory.GetCurrentDirectory(), "SQL"),
                Path.Combine(Directory.GetCurrentDirectory(), "..", "..", "SQL"),
                Path.Combine(Directory.GetCurrentDirectory(), "..", "..", "..", "..", "SQL"),
                Path.Combine(Directory.GetCurrentDirectory(), "..", "..", "..", "..", "..", "SQL"),
                Path.Combine(AppContext.BaseDirectory, "SQL"),
            };

            foreach (var candidate in candidates)
            {
                var full = Path.GetFullPath(candidate);

                if (Directory.Exists(full))
                {
                    // The returned path always ends with a separator, so callers can append names
                    // directly.
                    return full.EndsWith(Path.DirectorySeparatorChar)
                        ? full
                        : full + Path.DirectorySeparatorChar;
                }
            }

            throw new DirectoryNotFoundException("SQL folder not found. Run migrations from the repository root or ClinicServer project directory.");
        }

        /// <summary>
        /// The name is escaped twice: quotes are doubled for the string literal and ']' is doubled
        /// for the bracketed identifier, because each context needs its own escaping.
        /// </summary>
        internal static void DropProcedures(MigrationBuilder migrationBuilder, string[] names)
        {
            foreach (var referenceString in names)
            {
                var literalName = referenceString?.Replace("'", "''");
                var identifierName = referenceString?.Replace("]", "]]");
                // The IF EXISTS guard lets a migration run even when the procedure was never
                // created.
                var storedQuery = $@"IF EXISTS (SELECT type_desc, type FROM sys.procedures WITH(NOLOCK) WHERE NAME = '{literalName}' AND type = 'P' )
							DROP PROCEDURE [dbo].[{identifierName}]";
                migrationBuilder.Sql(storedQuery, suppressTransaction: false);
            }
        }

        /// <summary>
        /// Uses the same double escaping and existence guard as DropProcedures, applied to views.
        /// </summary>
        internal static void DropViews(MigrationBuilder migrationBuilder, string[] names)
        {
            foreach (var referenceString in names)
            {
                var literalName = referenceString?.Replace("'", "''");
                var identifierName = referenceString?.Replace("]", "]]");
                var storedQuery = $@"IF EXISTS (SELECT type_desc, type FROM sys.views WITH(NOLOCK) WHERE NAME = '{literalName}' AND type = 'V' )
							DROP VIEW [dbo].[{identifierName}]";
                migrationBuilder.Sql(storedQuery, suppressTransaction: false);
            }
        }
    }
}
