/*
 * Resets the shared PostgreSQL test database to known rows and runs extra SQL against it. The
 * assembly attribute makes tests run one at a time, because they all share this one database.
 */
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EquationBuilderTest.Tests
{
    // Writes the tests' rows into the database that the program's config names.
    public static class Database
    {
        /// <summary>
        /// Takes the plain provider connection string out of the Entity Framework connection string
        /// that the program uses.
        /// </summary>
        private static readonly string ConnectionString = new EntityConnectionStringBuilder(
            ConfigurationManager.ConnectionStrings["BRANODOR_ReportBuilderEntities"].ConnectionString).ProviderConnectionString;

        // Empties every table, then writes ReportData.sql and the given statements.
        public static void Load(string sql = "")
        {
            Run(@"DO $$DECLARE t text; BEGIN FOR t IN SELECT tablename FROM pg_tables WHERE schemaname = 'dbo' LOOP
                EXECUTE format('TRUNCATE dbo.%I', t); END LOOP; END$$;" + File.ReadAllText("ReportData.sql") + sql);
        }

        public static void Run(string sql)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                new NpgsqlCommand(sql, connection).ExecuteNonQuery();
            }
        }
    }
}
