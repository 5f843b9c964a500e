// Stand-in for SQL Server: EF's SQL Server SQL, run on SQLite through Mono.Data.Sqlite.
namespace DrataRo.Models
{
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.SqlServer;
    using Mono.Data.Sqlite;

    public class SqlServerStandIn : DbConfiguration
    {
        public SqlServerStandIn()
        {
            SetProviderFactory("Mono.Data.Sqlite", SqliteFactory.Instance);
            SetProviderServices("Mono.Data.Sqlite", new SqliteServices());
        }
    }

    public class SqliteServices : DbProviderServices
    {
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Returns a fixed manifest token whatever the connection is, unlike EF's SQL Server
            // provider, which derives the token from the connected server's version.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string token)
        {
            return SqlProviderServices.Instance.GetProviderManifest(token);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree)
        {
            var sql = SqlProviderServices.Instance.CreateCommandDefinition(manifest, tree).CreateCommand();
            var text = sql.CommandText.Replace("[dbo].", "").Replace("INSERT [", "INSERT INTO [").Replace("\nSELECT", ";\nSELECT")
                .Replace("@@ROWCOUNT", "changes()").Replace("scope_identity()", "last_insert_rowid()");
            var command = new SqliteCommand(text.Contains("TOP (1) ") ? text.Replace("TOP (1) ", "") + " LIMIT 1" : text);
            foreach (DbParameter parameter in sql.Parameters)
            {
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value));
            }
            return CreateCommandDefinition(command);
        }
    }
}
