// Stand-in for SQL Server, which no machine here runs: EF6 keeps the provider name System.Data.SqlClient and its
// own SQL Server provider writes each command, which this hands to PostgreSQL through Npgsql: [name] becomes "name",
// SELECT TOP (n) ... becomes SELECT ... LIMIT n, and a stored procedure [dbo].[X] becomes a call of the function
// "dbo"."X" with its input parameters, whose row fills the InputOutput and Output parameters of the same names.
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace Stubs
{
    public class SqlServerStandInConfiguration : DbConfiguration
    {
        public SqlServerStandInConfiguration()
        {
            SetProviderFactory("System.Data.SqlClient", NpgsqlFactory.Instance);
            SetProviderServices("System.Data.SqlClient", new SqlServerStandInProviderServices());
        }
    }

    public class SqlServerStandInProviderServices : DbProviderServices
    {
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2012";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            NpgsqlCommand command = new NpgsqlCommand();
            foreach (DbParameter sqlParameter in sqlCommand.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter(sqlParameter.ParameterName.TrimStart('@'), sqlParameter.DbType)
                {
                    Value = sqlParameter.Value,
                    Direction = sqlParameter.Direction
                });
            }
            string text = Regex.Replace(sqlCommand.CommandText, @"\[([^\]]*)\]", "\"$1\"");
            if (sqlCommand.CommandType == CommandType.StoredProcedure)
            {
                text = "SELECT * FROM " + text + "(" + string.Join(", ", command.Parameters
                    .Where(s => s.Direction == ParameterDirection.Input).Select(s => "@" + s.ParameterName)) + ")";
            }
            Match top = Regex.Match(text, @"^SELECT TOP \((\d+)\)");
            if (top.Success)
            {
                text = "SELECT" + text.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
            }
            command.CommandText = text;
            return CreateCommandDefinition(command);
        }
    }
}
